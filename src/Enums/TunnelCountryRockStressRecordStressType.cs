namespace Zalvotia.Ics.TunnelCountryRock.Enums;

/// <summary>
/// Which stress kind a stress record's value belongs to.
/// </summary>
public enum TunnelCountryRockStressRecordStressType
{
}
