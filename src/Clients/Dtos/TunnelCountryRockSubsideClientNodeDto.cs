using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// One node of a subsidence device as returned, tied to its device by ClientId.
/// </summary>
[Serializable]
public class TunnelCountryRockSubsideClientNodeDto : FullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 客户端编号
    /// </summary>
    public Guid ClientId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// 节点编号
    /// </summary>
    public byte Node { get; set; }

    /// <summary>
    /// 传感器标头（LNk）
    /// </summary>
    public float SourceValue { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
}
