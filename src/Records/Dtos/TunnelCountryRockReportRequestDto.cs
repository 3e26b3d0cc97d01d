/*
 * Report time range in which both bounds are nullable and default to null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Records.Dtos;

public class TunnelCountryRockReportRequestDto
{
    public DateTime? StartTime { get; set; }

    public DateTime? EndTime { get; set; }
}
