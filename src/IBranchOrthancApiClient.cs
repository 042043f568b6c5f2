/*
 * Declares a Refit client for the backend's branch routes under /api/Branches/Orthanc: study
 * lookup, study search, child-instance listing and instance file download, with the response types
 * IBranchOrthancClient uses.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace Melteria.Pacs;

/// <summary>
/// ABP-independent Refit client for Branch (Instance) Orthanc operations.
/// </summary>
public interface IBranchOrthancApiClient
{
    /// <summary>
    /// Refit fills this property with the HttpClient behind the generated proxy, so callers can
    /// read its base address or headers.
    /// </summary>
    HttpClient Client { get; }

    [Get("/api/Branches/Orthanc/GetStudy/{studyId}")]
    Task<GetStudyResponse> GetStudyAsync(string studyId);

    [Post("/api/Branches/Orthanc/FindInstanceStudies")]
    Task<List<GetStudyResponse>> FindStudiesAsync([Body] OrthancFindRequest request);

    [Get("/api/Branches/Orthanc/GetChildInstances/{studyId}")]
    Task<List<GetChildInstancesResponse>> GetChildInstancesAsync(string studyId);

    [Get("/api/Branches/Orthanc/GetInstanceFile/{instanceId}")]
    Task<Stream> GetInstanceFileAsync(string instanceId);
}
