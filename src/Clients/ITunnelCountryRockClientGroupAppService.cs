/*
 * Client group CRUD contract in which create and update share one input DTO; GetAllListAsync takes
 * no paging input and returns a ListResultDto, which carries items but no total count.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TunnelCountryRock.Clients;

public interface ITunnelCountryRockClientGroupAppService : ICrudAppService<
    TunnelCountryRockClientGroupDto,
    Guid,
    PagedAndSortedResultRequestDto,
    CreateUpdateTunnelCountryRockClientGroupDto,
    CreateUpdateTunnelCountryRockClientGroupDto>
{
    Task<ListResultDto<TunnelCountryRockClientGroupDto>> GetAllListAsync();
}
