/*
 * Stress record contract with full CRUD, using the record DTO as create and update input too, plus
 * report series for a time range.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelCountryRock.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TunnelCountryRock.Records;

public interface ITunnelCountryRockStressRecordAppService 
    : ICrudAppService<TunnelCountryRockStressRecordDto, Guid,PagedAndSortedResultRequestDto>
{
    Task<List<TunnelCountryRockReportDto>> 
        GetReportListAsync(TunnelCountryRockReportRequestDto input);
}
