using System;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Shared by create and update for client groups, which only carry a name and a remark.
/// </summary>
[Serializable]
public class CreateUpdateTunnelCountryRockClientGroupDto
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
}
