using System;
using System.ComponentModel;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Crack device update input; it has no GroupId, so a device cannot move between groups through
/// this shape.
/// </summary>
[Serializable]
public class UpdateTunnelCountryRockCrackClientDto
{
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
