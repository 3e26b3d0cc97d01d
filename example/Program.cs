/*
 * Reports the module's feature and permission tree on the console, with localized names and
 * current enabled states. The optional value is stored before any check runs, because the feature
 * checker and the permission state checkers read the stored value when they are called. A value
 * that the feature refuses ends the run with exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.TunnelCountryRock;
using Zalvotia.Ics.TunnelCountryRock.Features;
using Zalvotia.Ics.TunnelCountryRock.Permissions;

// Starts an ABP application that loads the module, sets the EnableModule feature to the first
// argument when one is given, and prints the feature and the module's permission tree.
using var application = await AbpApplicationFactory.CreateAsync<TunnelCountryRockExampleModule>();
await application.InitializeAsync();
var services = application.ServiceProvider;
try
{
    if (args.Length > 0)
    {
        // Set throws AbpException when the feature's value type refuses the value, so an argument
        // such as "maybe" ends the run here, while "true" or "FALSE" is stored.
        services.GetRequiredService<FeatureValueStore>().Set(TunnelCountryRockFeatures.EnableModule, args[0]);
    }
}
catch (AbpException exception)
{
    Console.Error.WriteLine(exception.Message);
    await application.ShutdownAsync();
    return 1;
}

var localizerFactory = services.GetRequiredService<IStringLocalizerFactory>();
var feature = services.GetRequiredService<FeatureDefinitionManager>().Get(TunnelCountryRockFeatures.EnableModule);
// With no argument given, this reads the feature's default value.
var featureEnabled = await services.GetRequiredService<IFeatureChecker>().IsEnabledAsync(feature.Name);
Console.WriteLine($"Feature {feature.Name}: {feature.DisplayName.Localize(localizerFactory)}");
Console.WriteLine($"  {feature.Description.Localize(localizerFactory)}");
Console.WriteLine($"  default {feature.DefaultValue}, {(featureEnabled ? "enabled" : "disabled")} now");

var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
var group = services.GetRequiredService<PermissionDefinitionManager>().Groups
    .Single(permissionGroup => permissionGroup.Name == TunnelCountryRockPermissions.GroupName);
Console.WriteLine($"Permission group {group.Name}: {group.DisplayName.Localize(localizerFactory)}");
await PrintPermissionsAsync(group.Permissions, "  ");

await application.ShutdownAsync();
return 0;

// Walks the tree depth first, printing each permission before its children and adding two spaces
// of indent per level.
async Task PrintPermissionsAsync(IEnumerable<PermissionDefinition> permissions, string indent)
{
    foreach (var permission in permissions)
    {
        var enabled = await stateCheckerManager.IsEnabledAsync(permission);
        Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(localizerFactory)} ({(enabled ? "enabled" : "disabled")})");
        await PrintPermissionsAsync(permission.Children, indent + "  ");
    }
}

/// <summary>
/// The example adds nothing of its own; depending on the contracts module is what brings in the
/// definitions that are read above.
/// </summary>
[DependsOn(typeof(TunnelCountryRockApplicationContractsModule))]
public class TunnelCountryRockExampleModule : AbpModule
{
}
