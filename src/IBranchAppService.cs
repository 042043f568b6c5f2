/*
 * Declares branch management: create, update, delete and get by id, each wrapped in ResultDto,
 * plus a paged branch list, a paged branch log list, and an id-label list in SelectTwoDto<Guid>
 * form for pick lists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IBranchAppService : IApplicationService
    {
        Task<ResultDto<BranchDto>> CreateAsync(CreateBranchDto input);
        Task<ResultDto<BranchDto>> UpdateAsync(UpdateBranchDto input);
        Task<ResultDto<bool>> DeleteAsync(Guid branchId);
        Task<ResultDto<BranchDto>> GetAsync(Guid branchId);
        Task<PagedResultDto<BranchDto>> GetListAsync(GetBranchesListQuery input);
        Task<PagedResultDto<BranchLogDto>> GetBranchLogListAsync(GetBranchLogQuery input);
        Task<ResultDto<List<Masterdata.PagedResultToSelectTwo.SelectTwoDto<Guid>>>> GetBranchesSelectTwoListAsync();
    }
}
