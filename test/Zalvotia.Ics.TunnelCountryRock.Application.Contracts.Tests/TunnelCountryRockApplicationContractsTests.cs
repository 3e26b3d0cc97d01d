/*
 * Checks the module through a real ABP application built on it: the shape and localized names of
 * its permission tree, the definition of its single feature, that permissions follow that
 * feature's value, and that the module's name lists match what is defined. A fresh application per
 * test matters because FeatureValueStore is a singleton that holds values in memory, so a value
 * set in one test would otherwise be seen by the next.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.TunnelCountryRock.Features;
using Zalvotia.Ics.TunnelCountryRock.Permissions;

namespace Zalvotia.Ics.TunnelCountryRock;

[DependsOn(typeof(TunnelCountryRockApplicationContractsModule))]
public class TunnelCountryRockTestModule : AbpModule
{
}

/// <summary>
/// Each test starts an ABP application that loads the module, as its users do.
/// </summary>
public class TunnelCountryRockApplicationContractsTests : IAsyncLifetime
{
    /// <summary>
    /// Set in InitializeAsync, which xUnit runs before each test, and shut down and disposed after
    /// it.
    /// </summary>
    private IAbpApplicationWithInternalServiceProvider _application = null!;

    public async Task InitializeAsync()
    {
        _application = await AbpApplicationFactory.CreateAsync<TunnelCountryRockTestModule>();
        await _application.InitializeAsync();
    }

    public async Task DisposeAsync()
    {
        await _application.ShutdownAsync();
        _application.Dispose();
    }

    private T Get<T>() where T : notnull => _application.ServiceProvider.GetRequiredService<T>();

    private PermissionGroupDefinition PermissionGroup => Get<PermissionDefinitionManager>().Groups
        .Single(group => group.Name == TunnelCountryRockPermissions.GroupName);

    private void AssertLocalized(LocalizableString text)
    {
        // ResourceNotFound is true when no culture in the lookup order (the current UI culture,
        // its parents, then the default culture) has the key. The key is passed as the failure
        // message so that the missing text is named.
        Assert.False(text.Localize(Get<IStringLocalizerFactory>()).ResourceNotFound, text.Name);
    }

    [Fact]
    public void Permission_tree_is_defined_with_localized_names()
    {
        // Builds one line per top-level permission, with each child's name cut past the parent's
        // name and one separator character. For example, a child of
        // "TunnelCountryRock.TunnelCountryRockClientGroup" whose name is that name plus one
        // character plus "Create" yields "Create". A child not named that way gives a wrong line
        // or throws.
        var tree = PermissionGroup.Permissions.Select(permission =>
            permission.Name + string.Concat(permission.Children.Select(child => " " + child.Name[(permission.Name.Length + 1)..])));

        Assert.Equal(new[]
        {
            "TunnelCountryRock.Home",
            "TunnelCountryRock.TunnelCountryRockClientGroup Create Update Delete",
            "TunnelCountryRock.TunnelCountryRockCrackClient Create Update Delete",
            "TunnelCountryRock.TunnelCountryRockStressClient Create Update Delete",
            "TunnelCountryRock.TunnelCountryRockCrackRecord",
            "TunnelCountryRock.TunnelCountryRockStressRecord",
            "TunnelCountryRock.TunnelCountryRockSubsideClient Create Update Delete",
            "TunnelCountryRock.TunnelCountryRockSubsideClientNode Create Update Delete",
            "TunnelCountryRock.TunnelCountryRockSubsideRecord"
        }, tree);
        // Together with the list above, this fixes the tree at two levels, since no child has
        // children of its own.
        Assert.True(PermissionGroup.Permissions.SelectMany(permission => permission.Children).All(child => child.Children.Count == 0));
        AssertLocalized(PermissionGroup.DisplayName);
        Assert.All(PermissionGroup.GetPermissionsWithChildren(), permission => AssertLocalized(permission.DisplayName));
    }

    [Fact]
    public async Task Permissions_are_enabled_only_while_the_module_feature_is_on()
    {
        var permissions = PermissionGroup.GetPermissionsWithChildren().ToArray();
        var stateCheckerManager = Get<ISimpleStateCheckerManager<PermissionDefinition>>();
        var featureValueStore = Get<FeatureValueStore>();

        // Before any value is set, the feature's default of "False" leaves every permission
        // disabled.
        Assert.All((await stateCheckerManager.IsEnabledAsync(permissions)).Values, Assert.False);

        Assert.Throws<AbpException>(() => featureValueStore.Set(TunnelCountryRockFeatures.EnableModule, "maybe"));
        // The refused value is not stored, so the states stay as they were.
        Assert.All((await stateCheckerManager.IsEnabledAsync(permissions)).Values, Assert.False);

        featureValueStore.Set(TunnelCountryRockFeatures.EnableModule, "true");
        Assert.All((await stateCheckerManager.IsEnabledAsync(permissions)).Values, Assert.True);
    }

    [Fact]
    public void Module_feature_is_a_visible_toggle_that_defaults_to_off()
    {
        var group = Get<FeatureDefinitionManager>().Groups.Single(group => group.Name == TunnelCountryRockFeatures.GroupName);
        var feature = Assert.Single(group.Features);

        Assert.Equal(TunnelCountryRockFeatures.EnableModule, feature.Name);
        Assert.Equal("False", feature.DefaultValue);
        Assert.True(feature.IsVisibleToClients);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
        AssertLocalized(group.DisplayName);
        AssertLocalized(feature.DisplayName);
        AssertLocalized(feature.Description);
    }

    [Fact]
    public void Name_lists_hold_every_defined_name()
    {
        // The group name is appended because GetAll is expected to list it alongside every
        // permission name. Both sides are sorted, so order is ignored, but a missing or doubled
        // name fails.
        var permissionNames = PermissionGroup.GetPermissionsWithChildren().Select(permission => permission.Name).Append(TunnelCountryRockPermissions.GroupName);
        Assert.Equal(permissionNames.Order(), TunnelCountryRockPermissions.GetAll().Order());

        var features = Get<FeatureDefinitionManager>().Groups.Single(group => group.Name == TunnelCountryRockFeatures.GroupName);
        Assert.Equal(features.Features.Select(feature => feature.Name).Append(features.Name).Order(), TunnelCountryRockFeatures.GetAll().Order());
    }
}
