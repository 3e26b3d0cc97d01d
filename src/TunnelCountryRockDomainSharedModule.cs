using Zalvotia.Ics.TunnelCountryRock.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelCountryRock;

/// <summary>
/// Registers the module's localization resource with its embedded JSON texts, which the permission
/// and feature definitions use for their display names.
/// </summary>
[DependsOn(typeof(AbpLocalizationModule))]
public class TunnelCountryRockDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<TunnelCountryRockResource>("en")
                .AddVirtualJson("/Localization/TunnelCountryRock");
        });
    }
}
