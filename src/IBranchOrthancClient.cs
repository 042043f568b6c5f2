/*
 * Maps the same four branch operations straight onto Orthanc REST paths such as /studies/{studyId}
 * and /tools/find, with names and return types matching IBranchOrthancApiClient.
 */
using Refit;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Melteria.Pacs
{
    public interface IBranchOrthancClient
    {
        [Get("/studies/{studyId}")]
        Task<GetStudyResponse> GetStudyAsync(string studyId);

        [Post("/tools/find")]
        Task<List<GetStudyResponse>> FindStudiesAsync([Body] OrthancFindRequest request);

        [Get("/studies/{studyId}/instances")]
        Task<List<GetChildInstancesResponse>> GetChildInstancesAsync(string studyId);

        /// <summary>
        /// Asks for the raw DICOM file rather than JSON; the caller reads and disposes the returned
        /// stream.
        /// </summary>
        [Headers("Accept: application/dicom")]
        [Get("/instances/{instanceId}/file")]
        Task<Stream> GetInstanceFileAsync(string instanceId);
    }
}
