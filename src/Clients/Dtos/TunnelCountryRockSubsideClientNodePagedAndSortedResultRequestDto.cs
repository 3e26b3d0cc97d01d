/*
 * Node list request: the standard skip, max-count and sorting inputs plus a ClientId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

public class TunnelCountryRockSubsideClientNodePagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    public Guid ClientId { get; set; }
}
