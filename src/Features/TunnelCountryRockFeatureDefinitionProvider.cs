/*
 * Registers the module's feature group and its single on/off feature, with display names and
 * descriptions localized through TunnelCountryRockResource by L.
 */
using Zalvotia.Ics.TunnelCountryRock.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.TunnelCountryRock.Features;

public class TunnelCountryRockFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var tunnelCountryRockGroup =
            context.AddGroup(TunnelCountryRockFeatures.GroupName, L("TunnelCountryRock"));

       // The default "False" keeps the module off until it is enabled, the toggle type limits the
       // value to true or false, and the final true makes the feature visible to clients.
       tunnelCountryRockGroup.AddFeature(TunnelCountryRockFeatures.EnableModule, bool.FalseString, L("Feature:EnableModule"), L("Feature:EnableModuleDescription"), new ToggleStringValueType(), true);
    }
    
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<TunnelCountryRockResource>(name);
    }
}
