/*
 * Feature name constants; GetAll collects every public constant by reflection, so it returns both
 * GroupName and "Ics.TunnelCountryRock.EnableModule".
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.TunnelCountryRock.Features;

public class TunnelCountryRockFeatures
{
    public const string GroupName = "Ics.TunnelCountryRock";

    public const string EnableModule = GroupName + ".EnableModule";

    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(TunnelCountryRockFeatures));
    }
}
