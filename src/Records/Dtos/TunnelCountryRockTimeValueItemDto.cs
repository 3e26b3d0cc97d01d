/*
 * One point in a report series: a timestamp and a double value.
 */
using System;

namespace Zalvotia.Ics.TunnelCountryRock.Records.Dtos;

public class TunnelCountryRockTimeValueItemDto
{
    public DateTime Time { get; set; }

    public double Value { get; set; }
}
