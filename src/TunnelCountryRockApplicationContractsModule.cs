/*
 * Application contracts module; DependsOn makes ABP load the domain-shared, DDD application
 * contracts, authorization and features modules first, and the body adds nothing.
 */
using Zalvotia.Ics.TunnelCountryRock.Records.Dtos;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelCountryRock;

[DependsOn(
    typeof(TunnelCountryRockDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(AbpFeaturesModule)
    )]
public class TunnelCountryRockApplicationContractsModule : AbpModule
{

}
