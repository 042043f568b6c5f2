/*
 * Declares a Refit client for the backend's /api/Orthanc routes, one method per study, series or
 * instance operation: lookups, statistics, metadata, delete, anonymize, merge, split, archive
 * download, search and upload. Its twenty method names and return types match IOrthancClient one
 * for one, so both share the same response models. Every resource is named by its Orthanc
 * identifier in a path segment.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace Melteria.Pacs;

public interface IOrthancApiClient
{
    /// <summary>
    /// Refit fills this property with the HttpClient behind the generated proxy, giving callers its
    /// base address and default headers.
    /// </summary>
    HttpClient Client { get; }

    [Get("/api/Orthanc/GetRenderedInstance/{instanceId}")]
    Task<Stream> GetRenderedInstanceAsync(string instanceId);

    [Get("/api/Orthanc/GetOrthancChanges")]
    Task<OrthancChanges> GetOrthancChangesAsync(int limit, int since);

    [Get("/api/Orthanc/GetStudy/{studyId}")]
    Task<GetStudyResponse> GetStudyAsync(string studyId);

    [Get("/api/Orthanc/GetSeries/{seriesId}")]
    Task<GetSeriesResponse> GetSeriesAsync(string seriesId);
    
    [Get("/api/Orthanc/GetSeriesMetaDataList/{seriesId}")]
    Task<string[]> GetSeriesMetaDataListAsync(string seriesId);
    
    [Get("/api/Orthanc/GetSeriesMetaData/{seriesId}/{metaDataName}")]
    Task<string> GetSeriesMetaDataAsync(string seriesId, string metaDataName);

    [Get("/api/Orthanc/GetStudyStatistics/{studyId}")]
    Task<GetStudyStatisticsResponse> GetStudyStatisticsAsync(string studyId);

    [Get("/api/Orthanc/GetChildSeries/{studyId}")]
    Task<List<GetChildSeriesResponse>> GetChildSeriesAsync(string studyId);

    [Get("/api/Orthanc/GetChildInstances/{studyId}")]
    Task<List<GetChildInstancesResponse>> GetChildInstancesAsync(string studyId);

    [Get("/api/Orthanc/GetStudyByInstanceId/{instanceId}")]
    Task<GetStudyResponse> GetStudyByInstanceIdAsync(string instanceId);

    [Get("/api/Orthanc/GetStudyBySeriesId/{seriesId}")]
    Task<GetStudyResponse> GetStudyBySeriesIdAsync(string seriesId);

    [Get("/api/Orthanc/GetSeriesStatistics/{seriesId}")]
    Task<GetSeriesStatisticsResponse> GetSeriesStatisticsAsync(string seriesId);

    [Delete("/api/Orthanc/DeleteStudy/{studyId}")]
    Task DeleteStudyAsync(string studyId);

    [Post("/api/Orthanc/AnonymizeStudy/{studyId}")]
    Task<OrthancAnonymizeResponse> AnonymizeStudyAsync(string studyId, [Body] OrthancAnonymizeRequest request);

    [Get("/api/Orthanc/GetStudyArchive/{studyId}")]
    Task<Stream> GetStudyArchiveAsync(string studyId);

    [Post("/api/Orthanc/MergeStudies/{studyId}")]
    Task<OrthancMergeResponse> MergeStudiesAsync(string studyId, [Body] OrthancMergeRequest request);

    [Post("/api/Orthanc/SplitStudy/{studyId}")]
    Task<OrthancSplitResponse> SplitStudyAsync(string studyId, [Body] OrthancSplitRequest request);
    
    [Get("/api/Orthanc/GetAllStudyIds")]
    Task<List<string>> GetAllStudyIdsAsync();

    [Post("/api/Orthanc/FindStudies")]
    Task<List<GetStudyResponse>> FindStudiesAsync([Body] OrthancFindRequest request);

    /// <summary>
    /// [Multipart] makes Refit send the stream as one part of a multipart/form-data body, unlike
    /// IOrthancClient.UploadInstanceAsync, which posts the raw DICOM bytes.
    /// </summary>
    [Multipart]
    [Post("/api/Orthanc/Instances")]
    Task<OrthancUploadInstanceResponse> UploadInstanceAsync(Stream dicom);
}
