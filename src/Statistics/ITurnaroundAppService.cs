/*
 * Async contract that returns a turnaround report for a date range, a grouping string and a list
 * of branch ids, wrapped in a result object.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Pacs.Statistics;

public interface ITurnaroundAppService : IApplicationService
{
    Task<ResultDto<TurnaroundReportDto>> GetTurnaroundAsync(
        DateTime from,
        DateTime to,
        string groupBy,
        List<Guid> branchIds);
}
