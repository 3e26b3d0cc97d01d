// Stand-in for the package Volo.Abp.Features, which no registry here serves: feature definitions,
// their providers, a definition manager that runs every provider found through Volo.Abp.Core's
// conventional registration, and the feature checker. FeatureValueStore stands in for the
// feature-management host through which a tenant sets a feature's value; it keeps values in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

[DependsOn(typeof(AbpLocalizationModule))]
public class AbpFeaturesModule : AbpModule
{
}

public interface IFeatureDefinitionProvider
{
    void Define(IFeatureDefinitionContext context);
}

public abstract class FeatureDefinitionProvider : IFeatureDefinitionProvider, ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public class FeatureGroupDefinition
{
    private readonly List<FeatureDefinition> _features = new();

    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public IReadOnlyList<FeatureDefinition> Features => _features;

    public FeatureGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
        LocalizableString description, IStringValueType valueType, bool isVisibleToClients)
    {
        var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType, isVisibleToClients);
        _features.Add(feature);
        return feature;
    }
}

public class FeatureDefinition
{
    public string Name { get; }

    public string DefaultValue { get; }

    public LocalizableString DisplayName { get; }

    public LocalizableString Description { get; }

    public IStringValueType ValueType { get; }

    public bool IsVisibleToClients { get; }

    public FeatureDefinition(string name, string defaultValue, LocalizableString displayName,
        LocalizableString description, IStringValueType valueType, bool isVisibleToClients)
    {
        Name = name;
        DefaultValue = defaultValue;
        DisplayName = displayName;
        Description = description;
        ValueType = valueType;
        IsVisibleToClients = isVisibleToClients;
    }
}

/// <summary>
/// Runs every provider's Define once and keeps the groups.
/// </summary>
public class FeatureDefinitionManager : ISingletonDependency
{
    public IReadOnlyList<FeatureGroupDefinition> Groups { get; }

    public FeatureDefinitionManager(IEnumerable<IFeatureDefinitionProvider> providers)
    {
        var context = new FeatureDefinitionContext();
        foreach (var provider in providers)
        {
            provider.Define(context);
        }

        Groups = context.Groups;
    }

    public FeatureDefinition Get(string name)
    {
        return Groups.SelectMany(group => group.Features).FirstOrDefault(feature => feature.Name == name)
               ?? throw new AbpException($"There is no feature named {name}.");
    }

    private class FeatureDefinitionContext : IFeatureDefinitionContext
    {
        public List<FeatureGroupDefinition> Groups { get; } = new();

        public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new FeatureGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }
}

/// <summary>
/// Stand-in for the feature-management host: the values set for features, kept in memory.
/// </summary>
public class FeatureValueStore : ISingletonDependency
{
    private readonly FeatureDefinitionManager _featureDefinitionManager;
    private readonly ConcurrentDictionary<string, string> _values = new();

    public FeatureValueStore(FeatureDefinitionManager featureDefinitionManager)
    {
        _featureDefinitionManager = featureDefinitionManager;
    }

    /// <summary>
    /// Sets a feature's value; an unknown feature, or a value its value type refuses, is an error.
    /// </summary>
    public void Set(string name, string value)
    {
        if (!_featureDefinitionManager.Get(name).ValueType.IsValid(value))
        {
            throw new AbpException($"The value '{value}' is not valid for the feature {name}.");
        }

        _values[name] = value;
    }

    public string? GetOrNull(string name)
    {
        return _values.GetValueOrDefault(name);
    }
}

public interface IFeatureChecker
{
    Task<bool> IsEnabledAsync(string name);
}

/// <summary>
/// A feature is enabled when its value, the one set for it or else its default, is "true" in any case.
/// </summary>
public class FeatureChecker : IFeatureChecker, ITransientDependency
{
    private readonly FeatureDefinitionManager _featureDefinitionManager;
    private readonly FeatureValueStore _featureValueStore;

    public FeatureChecker(FeatureDefinitionManager featureDefinitionManager, FeatureValueStore featureValueStore)
    {
        _featureDefinitionManager = featureDefinitionManager;
        _featureValueStore = featureValueStore;
    }

    public Task<bool> IsEnabledAsync(string name)
    {
        var value = _featureValueStore.GetOrNull(name) ?? _featureDefinitionManager.Get(name).DefaultValue;
        return Task.FromResult(string.Equals(value, "true", StringComparison.OrdinalIgnoreCase));
    }
}
