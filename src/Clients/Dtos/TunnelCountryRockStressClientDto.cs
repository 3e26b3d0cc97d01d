using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

/// <summary>
/// Stress device as returned, with its group name and calibration values.
/// </summary>
[Serializable]
public class TunnelCountryRockStressClientDto : FullAuditedEntityDto<Guid>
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
    /// 传感器标头（LTk）
    /// </summary>
    public float SourceValue { get; set; }
    
    /// <summary>
    /// 传感器初始频率的平方（LaK）
    /// </summary>
    public float LaK { get; set; }

    /// <summary>
    /// 传感器灵敏度系数（K）
    /// </summary>
    public float YaK { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
}
