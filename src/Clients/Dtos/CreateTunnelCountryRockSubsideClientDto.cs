using System;
using System.ComponentModel;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Input for creating a subsidence device with its base point reading L0k; nodes are created
/// separately.
/// </summary>
[Serializable]
public class CreateTunnelCountryRockSubsideClientDto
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
    /// 基点传感器标头（L0k）
    /// </summary>
    [Description("基点传感器标头（L0k）")]
    public float BaseSourceValue { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Description("备注")]
    public string? Remark { get; set; }
}
