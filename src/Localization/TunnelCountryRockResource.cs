namespace Zalvotia.Ics.TunnelCountryRock.Localization;

/// <summary>
/// Marker type of the module's localization resource; its texts are in Localization/TunnelCountryRock.
/// </summary>
public class TunnelCountryRockResource
{
}
