using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Ai;

/// <summary>
/// Endpoints the chest X-ray AI worker calls to list and claim pending
/// studies, pull a study image and post a verdict back.
/// </summary>
public interface IChestXrayAiAppService : IApplicationService
{
    /// <summary>
    /// Lists studies not yet reviewed. Claim one before processing it so it is not handled twice.
    /// </summary>
    Task<List<PendingAiStudyDto>> GetPendingStudiesAsync();
    Task<ClaimAiStudyResultDto> ClaimAsync(ClaimAiStudyDto input);
    /// <summary>
    /// The parameter is named studyUid, but it is a Guid, so pass the Guid form of the id.
    /// </summary>
    Task<byte[]> GetStudyImageAsync(Guid studyUid);
    Task PostResultAsync(PostAiResultDto input);
}
