/*
 * Declares read-only lookups over local users: a paged user list, a paged user log list, and two
 * id-label lists in SelectTwoDto<Guid> form, one covering local users and the other covering
 * consultable users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Melteria.Shared.Common;
using Melteria.Masterdata.PagedResultToSelectTwo;

namespace Melteria.Pacs
{
    public interface ILocalUserLookupAppService : IApplicationService
    {
        Task<PagedResultDto<LocalUserDto>> GetLocalUsersListAsync(GetLocalUsersListQuery input);
        Task<PagedResultDto<LocalUserLogDto>> GetLocalUserLogListAsync(GetLocalUserLogListQuery input);
        Task<ResultDto<List<Masterdata.PagedResultToSelectTwo.SelectTwoDto<Guid>>>> GetLocalUsersSelectTwoListAsync();
        Task<ResultDto<List<Masterdata.PagedResultToSelectTwo.SelectTwoDto<Guid>>>> GetConsultableUsersSelectTwoListAsync();
    }
}
