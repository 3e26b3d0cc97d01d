/*
 * Crack record contract: a read-only get and paged list, plus GetReportListAsync, which returns
 * report series for the requested time range.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelCountryRock.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TunnelCountryRock.Records;

public interface ITunnelCountryRockCrackRecordAppService : 
    IReadOnlyAppService<TunnelCountryRockCrackRecordDto,
        Guid,
        PagedAndSortedResultRequestDto>
{
    Task<List<TunnelCountryRockReportDto>> 
        GetReportListAsync(TunnelCountryRockReportRequestDto input);
}
