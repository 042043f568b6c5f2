/*
 * Declares create, update, delete and get-by-id for diagnosis entries, each wrapped in ResultDto,
 * plus a paged list shaped by a GetDiagnosisListQuery.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IDiagnosisAppService : IApplicationService
    {
        Task<ResultDto<DiagnosisDto>> CreateAsync(CreateDiagnosisDto input);
        Task<ResultDto<DiagnosisDto>> UpdateAsync(UpdateDiagnosisDto input);
        Task<ResultDto<bool>> DeleteAsync(Guid id);
        Task<ResultDto<DiagnosisDto>> GetAsync(Guid id);
        Task<PagedResultDto<DiagnosisDto>> GetListAsync(GetDiagnosisListQuery input);
    }
}
