using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Pacs.Consult;

/// <summary>
/// Consult requests on studies.
/// </summary>
public interface IStudyConsultAppService : IApplicationService
{
    /// <summary>
    /// Request a second opinion on a worklist study.
    /// </summary>
    Task<ResultDto<StudyConsultDto>> RequestConsultAsync(RequestConsultCommand command);

    /// <summary>
    /// Fetch a consult by its id.
    /// </summary>
    Task<ResultDto<StudyConsultDto>> GetConsultAsync(Guid id);
}
