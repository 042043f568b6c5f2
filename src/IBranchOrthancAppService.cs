using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using FluentResults;
using Melteria.Shared;

namespace Melteria.Pacs;

/// <summary>
/// Application service for Branch (Instance) Orthanc operations.
/// </summary>
public interface IBranchOrthancAppService : IApplicationService


{
    /// <summary>
    /// Branch searches return a FluentResults result holding a paged list, so a failure comes back
    /// as a value and is not thrown.
    /// </summary>
    Task<Result<PagedResult<GetStudyResponse>>> FindStudiesAsync(OrthancFindRequest request);
}
