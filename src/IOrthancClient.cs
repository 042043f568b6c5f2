/*
 * Describes Orthanc's REST API as a Refit interface: rendered previews, the change log, study and
 * series lookups, statistics, metadata, study deletion, anonymization, merge, split, archive
 * download, search and instance upload. Routes address resources by Orthanc identifier, and the
 * parent lookups run upward, from an instance or series to its study. Several methods set Accept
 * or Content-Type headers so binary formats travel instead of JSON.
 */
using Refit;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Melteria.Pacs
{
    public interface IOrthancClient
    {
        /// <summary>
        /// Requests a PNG rendering of the instance; the caller reads and disposes the returned
        /// stream.
        /// </summary>
        [Headers("Accept: image/png")]
        [Get("/instances/{instanceId}/rendered")]
        Task<Stream> GetRenderedInstanceAsync(string instanceId);

        /// <summary>
        /// Both values are placed into the query string as written, e.g. limit 100 and since 0 give
        /// /changes?limit=100&amp;since=0.
        /// </summary>
        [Get("/changes?limit={limit}&since={since}")]
        Task<OrthancChanges> GetOrthancChangesAsync(int limit, int since);

        /// <summary>
        /// requestedTags lists PatientAge and PatientComments, separated by a semicolon, so those
        /// tags are asked for along with the study.
        /// </summary>
        [Get("/studies/{studyId}?expand&requestedTags=PatientAge;PatientComments")]
        Task<GetStudyResponse> GetStudyAsync(string studyId);

        [Get("/series/{seriesId}?expand")]
        Task<GetSeriesResponse> GetSeriesAsync(string seriesId);

        [Get("/series/{seriesId}/metadata")]
        Task<string[]> GetSeriesMetaDataListAsync(string seriesId);

        [Get("/series/{seriesId}/metadata/{metaDataName}")]
        Task<string> GetSeriesMetaDataAsync(string seriesId, string metaDataName);

        [Get("/studies/{studyId}/statistics")]
        Task<GetStudyStatisticsResponse> GetStudyStatisticsAsync(string studyId);

        [Get("/studies/{studyId}/series")]
        Task<List<GetChildSeriesResponse>> GetChildSeriesAsync(string studyId);

        [Get("/studies/{studyId}/instances")]
        Task<List<GetChildInstancesResponse>> GetChildInstancesAsync(string studyId);

        [Get("/instances/{instanceId}/study")]
        Task<GetStudyResponse> GetStudyByInstanceIdAsync(string instanceId);

        [Get("/series/{seriesId}/study")]
        Task<GetStudyResponse> GetStudyBySeriesIdAsync(string seriesId);

        [Get("/series/{seriesId}/statistics")]
        Task<GetSeriesStatisticsResponse> GetSeriesStatisticsAsync(string seriesId);

        [Delete("/studies/{studyId}")]
        Task DeleteStudyAsync(string studyId);

        [Post("/studies/{studyId}/anonymize")]
        Task<OrthancAnonymizeResponse> AnonymizeStudyAsync(string studyId, [Body] OrthancAnonymizeRequest request);

        /// <summary>
        /// Downloads the whole study as one ZIP archive stream.
        /// </summary>
        [Headers("Accept: application/zip")]
        [Get("/studies/{studyId}/archive")]
        Task<Stream> GetStudyArchiveAsync(string studyId);

        [Post("/studies/{studyId}/merge")]
        Task<OrthancMergeResponse> MergeStudiesAsync(string studyId, [Body] OrthancMergeRequest request);

        [Post("/studies/{studyId}/split")]
        Task<OrthancSplitResponse> SplitStudyAsync(string studyId, [Body] OrthancSplitRequest request);

        /// <summary>
        /// Returns identifiers only; study details need a GetStudyAsync call per identifier.
        /// </summary>
        [Get("/studies")]
        Task<List<string>> GetAllStudyIdsAsync();

        [Post("/tools/find")]
        Task<List<GetStudyResponse>> FindStudiesAsync([Body] OrthancFindRequest request);


        /// <summary>
        /// Sends the stream as the raw request body labelled application/dicom, so one call uploads
        /// one DICOM file.
        /// </summary>
        [Headers("Content-Type: application/dicom")]
        [Post("/instances")]
        Task<OrthancUploadInstanceResponse> UploadInstanceAsync([Body] Stream dicom);
    }
}
