/*
 * Declares the contract for a user's saved filters, each scoped by a FilterType: filters can be
 * saved, listed, deleted or set as default, and the default is fetched per type.
 */
using Melteria.Pacs.Domain.Shared.Filters;
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Application.Contracts.Filters;

public interface IUserFilterAppService : IApplicationService
{
    Task<ResultDto> SaveFilterAsync(SaveFilterDto input);

    Task<ResultDto<List<SavedFilterDto>>> GetSavedFiltersAsync(FilterType filterType);

    Task<ResultDto> DeleteFilterAsync(Guid filterId);

    Task<ResultDto> SetDefaultFilterAsync(Guid filterId);

    Task<ResultDto<SavedFilterDto>> GetDefaultFilterAsync(FilterType filterType);
}
