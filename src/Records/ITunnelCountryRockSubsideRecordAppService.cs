/*
 * Declares a read-only service contract for subside records: ABP's inherited lookup by Guid and
 * paged, sorted listing, plus one report query.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelCountryRock.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.TunnelCountryRock.Records
{
    public interface ITunnelCountryRockSubsideRecordAppService : IReadOnlyAppService<TunnelCountryRockSubsideRecordDto, Guid, PagedAndSortedResultRequestDto>
    {
        /// <summary>
        /// Returns report rows as a plain list, without the paged wrapper the inherited listing
        /// uses.
        /// </summary>
        Task<List<TunnelCountryRockReportDto>> GetReportListAsync(TunnelCountryRockReportRequestDto input);
    }
}
