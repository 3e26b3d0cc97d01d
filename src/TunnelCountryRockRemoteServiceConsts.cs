/*
 * Name constants for the remote service: a PascalCase service name and a camelCase module name.
 */
namespace Zalvotia.Ics.TunnelCountryRock;

public class TunnelCountryRockRemoteServiceConsts
{
    public const string RemoteServiceName = "TunnelCountryRock";

    public const string ModuleName = "tunnelCountryRock";
}
