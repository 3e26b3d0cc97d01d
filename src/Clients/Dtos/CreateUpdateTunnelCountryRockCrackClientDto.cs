using System;
using System.ComponentModel;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Crack device input with GroupId included, for callers that set create and update fields in one
/// shape.
/// </summary>
[Serializable]
public class CreateUpdateTunnelCountryRockCrackClientDto
{
    /// <summary>
    /// 分组编号
    /// </summary>
    [Description("分组编号")]
    public Guid GroupId { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [Description("名称")]
    public string Name { get; set; } = null!;

    /// <summary>
    /// 设备号
    /// </summary>
    [Description("设备号")]
    public string DeviceNo { get; set; } = null!;

    /// <summary>
    /// 传感器标头（Lk）
    /// </summary>
    [Description("传感器标头（Lk）")]
    public float SourceValue { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Description("备注")]
    public string? Remark { get; set; }
}
