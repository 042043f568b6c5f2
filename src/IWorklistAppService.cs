/*
 * Declares the worklist query for one branch, which takes a last-seen timestamp as a long
 * alongside the branch id.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IWorklistAppService : IApplicationService
    {
        Task<ResultDto<ICollection<WorklistDto>>> GetWorklistAsync(
            long lastSeenTimestamp, Guid branchId);
    }
}
