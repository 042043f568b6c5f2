/*
 * Declares lookups returning GetStudyResponse data for one study by string id, or for all of a
 * patient's studies.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IDicomEngineProxyAppService : IApplicationService
    {
        Task<GetStudyResponse> GetStudyAsync(string studyId);
        Task<List<GetStudyResponse>> FindPatientStudiesAsync(string patientId);
    }
}
