/*
 * Permission state checker that reports a permission enabled only while the EnableModule feature
 * is on. It resolves IFeatureChecker from the check context's service provider on every call and
 * holds no fields, so one instance can be shared across many permissions.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelCountryRock.Features;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.TunnelCountryRock.Permissions;

public class TunnelCountryRockEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
        var featureChecker = context.ServiceProvider.GetRequiredService<IFeatureChecker>();
        return await featureChecker.IsEnabledAsync(TunnelCountryRockFeatures.EnableModule).ConfigureAwait(false);
    }
}
