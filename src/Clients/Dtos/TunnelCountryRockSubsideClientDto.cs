using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Subsidence device as returned; its nodes are listed through the node service.
/// </summary>
[Serializable]
public class TunnelCountryRockSubsideClientDto : FullAuditedEntityDto<Guid>
{ 
    /// <summary>
    /// 分组编号
    /// </summary>
    public Guid GroupId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// 设备号
    /// </summary>
    public string DeviceNo { get; set; } = null!;

    /// <summary>
    /// 基点传感器标头（L0k）
    /// </summary>
    public float BaseSourceValue { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
}
