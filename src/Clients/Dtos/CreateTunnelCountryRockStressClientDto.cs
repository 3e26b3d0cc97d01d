using System;
using System.ComponentModel;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Input for creating a stress device; the calibration values LTk, LaK and YaK are set here.
/// </summary>
[Serializable]
public class CreateTunnelCountryRockStressClientDto
{
    /// <summary>
    /// 分组编号
    /// </summary>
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
    /// 传感器标头（LTk）
    /// </summary>
    [Description("传感器标头（LTk）")]
    public float SourceValue { get; set; }
    
    /// <summary>
    /// 传感器初始频率的平方（LaK）
    /// </summary>
    [Description("传感器初始频率的平方（LaK）")]
    public float LaK { get; set; }

    /// <summary>
    /// 传感器灵敏度系数（Yak）
    /// </summary>
    [Description("传感器灵敏度系数（Yak）")]
    public float YaK { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Description("备注")]
    public string? Remark { get; set; }
}
