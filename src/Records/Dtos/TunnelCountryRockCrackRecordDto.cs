/*
 * Read-only crack record output keyed by Id, holding the record time, owning group, client, device
 * number and float readings.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Records.Dtos;

[Serializable]
public class TunnelCountryRockCrackRecordDto : EntityDto<Guid>
{
    public DateTime RecordTime { get; set; }

    public Guid GroupId { get; set; }

    public Guid ClientId { get; set; }

    public string DeviceNo { get; set; } = null!;

    public float SourceValue { get; set; }

    public float Value { get; set; }

    public float L { get; set; }
}
