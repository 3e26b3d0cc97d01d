using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Crack device as returned, with the group name included so callers need no separate group lookup.
/// </summary>
[Serializable]
public class TunnelCountryRockCrackClientDto : FullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 分组编号
    /// </summary>
    public Guid GroupId { get; set; }

    /// <summary>
    /// 分组名称
    /// </summary>
    public string GroupName { get; set; } = null!;

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// 设备号
    /// </summary>
    public string DeviceNo { get; set; } = null!;

    /// <summary>
    /// 传感器标头（Lk）
    /// </summary>
    public float SourceValue { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
}
