using System;
using System.ComponentModel;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Node update input; ClientId is included, so the owning client comes with the request.
/// </summary>
[Serializable]
public class UpdateTunnelCountryRockSubsideClientNodeDto
{
    /// <summary>
    /// 客户端编号
    /// </summary>
    [Description("客户端编号")]
    public Guid ClientId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [Description("名称")]
    public string Name { get; set; } = null!;

    /// <summary>
    /// 节点编号
    /// </summary>
    [Description("节点编号")]
    public byte Node { get; set; }

    /// <summary>
    /// 传感器标头（LNk）
    /// </summary>
    [Description("传感器标头（LNk）")]
    public float SourceValue { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Description("备注")]
    public string? Remark { get; set; }
}
