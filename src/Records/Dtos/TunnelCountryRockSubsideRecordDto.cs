/*
 * Subsidence record output for one node: a byte node number (0–255), a base reading and a node
 * reading, each with source and value, plus a separate Value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Records.Dtos;

[Serializable]
public class TunnelCountryRockSubsideRecordDto : EntityDto<Guid>
{
    public DateTime RecordTime { get; set; }

    public Guid GroupId { get; set; }

    public Guid ClientId { get; set; }

    public string DeviceNo { get; set; } = null!;

    public byte  Node { get; set; }

    public float BaseSourceValue { get; set; }

    public float BaseValue { get; set; }

    public float NodeSourceValue { get; set; }

    public float NodeValue { get; set; }

    public float Value { get; set; }
}
