// Stand-in for the package Volo.Abp.Ddd.Application.Contracts, which no registry here serves:
// the DTO bases, the application service contracts and the module that src/ uses.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    [Serializable]
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; } = default!;
    }

    [Serializable]
    public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
    {
        public DateTime CreationTime { get; set; }

        public Guid? CreatorId { get; set; }

        public DateTime? LastModificationTime { get; set; }

        public Guid? LastModifierId { get; set; }

        public bool IsDeleted { get; set; }

        public Guid? DeleterId { get; set; }

        public DateTime? DeletionTime { get; set; }
    }

    [Serializable]
    public class PagedAndSortedResultRequestDto
    {
        public string? Sorting { get; set; }

        /// <summary>
        /// Nothing limits these values in this stub, unlike ABP, whose request DTOs reject a
        /// negative SkipCount and a MaxResultCount below 1 or above its maximum of 1000.
        /// </summary>
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }

    [Serializable]
    public class ListResultDto<T>
    {
        public IReadOnlyList<T> Items { get; set; } = Array.Empty<T>();
    }

    [Serializable]
    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService : IRemoteService
    {
    }

    public interface IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
        : IReadOnlyAppService<TEntityDto, TEntityDto, TKey, TGetListInput>
    {
    }

    public interface IReadOnlyAppService<TGetOutputDto, TGetListOutputDto, TKey, TGetListInput> : IApplicationService
    {
        Task<TGetOutputDto> GetAsync(TKey id);

        Task<PagedResultDto<TGetListOutputDto>> GetListAsync(TGetListInput input);
    }

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput>
        : ICrudAppService<TEntityDto, TKey, TGetListInput, TEntityDto>
    {
    }

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput>
        : ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TCreateInput>
    {
    }

    public interface ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
        : IReadOnlyAppService<TEntityDto, TKey, TGetListInput>
    {
        Task<TEntityDto> CreateAsync(TCreateInput input);

        Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);

        Task DeleteAsync(TKey id);
    }
}
