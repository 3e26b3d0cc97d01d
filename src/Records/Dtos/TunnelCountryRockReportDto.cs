/*
 * One report series for a client, with its id, its name and a list of time/value points; Items
 * starts unassigned and must be set.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Records.Dtos;

public class TunnelCountryRockReportDto
{
    public Guid ClientId { get; set; }

    public string ClientName { get; set; } = null!;

    public List<TunnelCountryRockTimeValueItemDto> Items { get; set; } = null!;
}
