// Stand-in for the package Volo.Abp.Localization, which no registry here serves: localizable
// strings, the options through which a module adds a resource with its JSON texts, and the
// IStringLocalizerFactory that serves those texts in place of the resx-based one that
// Volo.Abp.Core registers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization;

public class AbpLocalizationModule : AbpModule
{
}

/// <summary>
/// A text of a localization resource, named by its key and localized when it is shown.
/// </summary>
public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    private LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(ResourceType)[Name];
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }

    public string DefaultCultureName { get; }

    public List<string> JsonPaths { get; } = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        DefaultCultureName = defaultCultureName;
    }

    /// <summary>
    /// Adds the JSON files embedded in the resource type's assembly under a folder such as
    /// /Localization/MyModule, each of the form {"culture": "en", "texts": {"key": "text"}}.
    /// </summary>
    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        JsonPaths.Add(virtualPath);
        return this;
    }
}

[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IStringLocalizerFactory))]
public class JsonStringLocalizerFactory : IStringLocalizerFactory, ISingletonDependency
{
    private readonly AbpLocalizationOptions _options;
    private readonly ConcurrentDictionary<Type, JsonStringLocalizer> _localizers = new();

    public JsonStringLocalizerFactory(IOptions<AbpLocalizationOptions> options)
    {
        _options = options.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        // An unknown resource type throws in this stub, unlike ABP's factory, which hands such a
        // type on to the resx-based factory it wraps.
        if (!_options.Resources.TryGetValue(resourceSource, out var resource))
        {
            throw new AbpException($"No localization resource is added for {resourceSource.FullName}.");
        }

        return _localizers.GetOrAdd(resourceSource, _ => new JsonStringLocalizer(resource));
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        // This stub refuses lookup by name, whereas ABP's factory passes such a call on to its
        // wrapped resx-based factory.
        throw new NotSupportedException("Localization resources are found by their type.");
    }
}

public class JsonStringLocalizer : IStringLocalizer
{
    private readonly string _defaultCultureName;
    private readonly Dictionary<string, Dictionary<string, string>> _textsByCulture = new();

    public JsonStringLocalizer(LocalizationResource resource)
    {
        _defaultCultureName = resource.DefaultCultureName;
        // Texts are read straight from the assembly's embedded resources, whereas ABP reads the
        // folder through its virtual file system, where the files must first be registered as an
        // embedded file set.
        var assembly = resource.ResourceType.Assembly;
        foreach (var folder in resource.JsonPaths.Select(path => path.Replace('/', '.').TrimEnd('.') + "."))
        {
            foreach (var name in assembly.GetManifestResourceNames().Where(n => n.Contains(folder) && n.EndsWith(".json")))
            {
                using var stream = assembly.GetManifestResourceStream(name)!;
                var file = JsonSerializer.Deserialize<JsonLocalizationFile>(stream, JsonSerializerOptions.Web)!;
                var texts = _textsByCulture.GetOrAdd(file.Culture, () => new Dictionary<string, string>());
                foreach (var (key, text) in file.Texts)
                {
                    texts[key] = text;
                }
            }
        }
    }

    public LocalizedString this[string name]
    {
        get
        {
            var text = CultureNames()
                .Select(culture => _textsByCulture.GetValueOrDefault(culture)?.GetValueOrDefault(name))
                .FirstOrDefault(text => text != null);
            return new LocalizedString(name, text ?? name, resourceNotFound: text == null);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var format = this[name];
            return new LocalizedString(name, string.Format(CultureInfo.CurrentCulture, format.Value, arguments), format.ResourceNotFound);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        return (includeParentCultures ? CultureNames() : CultureNames().Take(1))
            .SelectMany(culture => _textsByCulture.GetValueOrDefault(culture)?.Keys ?? Enumerable.Empty<string>())
            .Distinct()
            .Select(name => this[name]);
    }

    /// <summary>
    /// The current UI culture, then its parents, then the resource's default culture.
    /// </summary>
    private IEnumerable<string> CultureNames()
    {
        for (var culture = CultureInfo.CurrentUICulture; culture.Name != string.Empty; culture = culture.Parent)
        {
            yield return culture.Name;
        }

        yield return _defaultCultureName;
    }

    private record JsonLocalizationFile(string Culture, Dictionary<string, string> Texts);
}
