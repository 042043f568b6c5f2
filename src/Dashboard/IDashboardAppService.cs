/*
 * Declares one query that returns PACS dashboard data for a given date, filtered by a list of
 * branch ids.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Dashboard
{
    public interface IDashboardAppService : IApplicationService
    {
        Task<ResultDto<PacsDashboardDataDto>> GetDashboardDataAsync(
            DateTime date,
            List<Guid> branchIds);
    }
}
