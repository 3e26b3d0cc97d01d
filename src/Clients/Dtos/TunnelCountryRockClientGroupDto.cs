/*
 * Client group output: Id and full audit fields come from FullAuditedEntityDto, plus the name and
 * optional remark.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelCountryRock.Clients.Dtos;

[Serializable]
public class TunnelCountryRockClientGroupDto : FullAuditedEntityDto<Guid>
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
}
