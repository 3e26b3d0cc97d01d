/*
 * Stress record output: the record time, group, client, device, a stress type from the enum, three
 * float factors and a Value.
 */
using System;
using Zalvotia.Ics.TunnelCountryRock.Enums;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Records.Dtos;

[Serializable]
public class TunnelCountryRockStressRecordDto : EntityDto<Guid>
{
    public DateTime RecordTime { get; set; }

    public Guid GroupId { get; set; }

    public Guid ClientId { get; set; }

    public string DeviceNo { get; set; } = null!;

    public TunnelCountryRockStressRecordStressType StressType { get; set; }

    public float Fi { get; set; }

    public float Fo { get; set; }

    public float K { get; set; }

    /// <summary>
    /// Value is a double, while the other numeric readings are floats.
    /// </summary>
    public double Value { get; set; }
}
