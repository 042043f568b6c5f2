/*
 * Declares a retrieval request and a status query, both keyed by study id and both returning
 * StudyRetrievalStatusDto.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IStudyRetrievalAppService : IApplicationService
    {
        Task<ResultDto<StudyRetrievalStatusDto>> RequestRetrievalAsync(Guid studyId);
        Task<ResultDto<StudyRetrievalStatusDto>> GetRetrievalStatusAsync(Guid studyId);
    }
}
