/*
 * Declares create, update, delete, get-by-id and paged-list operations for auto-assign
 * performing-physician entries. The single-item calls wrap their result in ResultDto, delete
 * carries only a bool, and the list returns a PagedResultDto shaped by its query object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;
using Melteria.Masterdata.PagedResultToSelectTwo;

namespace Melteria.Pacs
{
    public interface IAutoAssignPerformingPhysicianAppService : IApplicationService
    {
        Task<ResultDto<AutoAssignPerformingPhysicianDto>> CreateAsync(CreateAutoAssignPerformingPhysicianDto input);
        Task<ResultDto<AutoAssignPerformingPhysicianDto>> UpdateAsync(UpdateAutoAssignPerformingPhysicianDto input);
        Task<ResultDto<bool>> DeleteAsync(Guid id);
        Task<ResultDto<AutoAssignPerformingPhysicianDto>> GetAsync(Guid id);
        Task<PagedResultDto<AutoAssignPerformingPhysicianDto>> GetListAsync(GetAutoAssignPerformingPhysicianListQuery input);
    }
}
