// Stand-in for Volo.Abp.Ddd.Application.Contracts, which no registry here serves: the module, the
// application-service markers and the DTO base types that the contracts library uses, nothing more.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Services
{
    /// <summary>Marks an application service; the application layer implements it.</summary>
    public interface IApplicationService
    {
    }

    public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateInput> : IApplicationService
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; } = default!;
    }

    public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
    {
    }

    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }
        public int MaxResultCount { get; set; }
        public string? Sorting { get; set; }
    }

    public class ListResultDto<T>
    {
        public IReadOnlyList<T> Items { get; set; } = [];
    }

    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }
}
