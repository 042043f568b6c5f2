/*
 * Declares the main study contract: CRUD and paged listing, status changes (viewed, reported,
 * referred, verified, re-verified, rolled back), attaching and removing files, assignment,
 * priority, suspension, diagnoses, patient history, DICOM deletion, merge and split, and exports.
 * Most calls return ResultDto or ResultDto<bool>. Listings return PagedResultDto, while exports
 * and downloads return stream content or raw bytes.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Melteria.Pacs
{
    public interface IStudyAppService : IApplicationService
    {
        Task<ResultDto<StudyDto>> CreateAsync(CreateStudyDto input);
        Task<ResultDto<StudyDto>> UpdateAsync(UpdateStudyDto input);
        Task<ResultDto<bool>> DeleteAsync(Guid studyId);
        Task<ResultDto<StudyDto>> GetAsync(Guid studyId);
        Task<PagedResultDto<StudyDto>> GetListAsync(GetStudyListQuery input);
        Task<PagedResultDto<StudyLogDto>> GetStudyLogListAsync(GetStudyLogQuery input);
        Task<List<string>> GetModalityListAsync();
        /// <summary>
        /// Moves one study, given by id, to another branch given by id, and reports the outcome as
        /// a bool result.
        /// </summary>
        Task<ResultDto<bool>> ChangeBranchAsync(Guid studyId, Guid branchId);
        /// <summary>
        /// Links a file described by a FileUploadDto, the type that IFilesAppService.Upload
        /// returns, to a single study; AttachFilesToStudiesAsync handles the many-to-many case.
        /// </summary>
        Task<ResultDto<bool>> AttachFileToStudyAsync(FileUploadDto fileUploadDto, Guid studyId);
        Task<ResultDto<bool>> AttachFilesToStudiesAsync(AttachFilesToStudiesDto input);
        Task<ResultDto> SetStudyNoteAsync(SetStudyNoteCommand input);
        Task<ResultDto> MarkAsViewedAsync(Guid studyId);
        Task<ResultDto> MarkAsReportedAsync(Guid studyId);
        Task<ResultDto> MarkAsReferredAsync(Guid studyId);
        Task<ResultDto> MarkAsVerifiedAsync(Guid studyId);
        Task<ResultDto> MarkAsReVerifiedAsync(Guid studyId);
        Task<ResultDto> MarkAsReportedAndVerifiedAsync(Guid studyId);
        /// <summary>
        /// Files are addressed here by a string id, unlike the Guid used for studies.
        /// </summary>
        Task<ResultDto> RemoveFileFromStudyAsync(Guid studyId, string fileId);
        Task<IRemoteStreamContent> ExportStudyListAsync(GetStudyListQuery input);
        Task<ResultDto> AssignToUserAsync(AssignToUserCommand input);
        Task<ResultDto> RollbackReportStatusAsync(RollbackReportStatusCommand input);
        /// <summary>
        /// Takes the DICOM study id as a string, not the study's Guid.
        /// </summary>
        Task<List<GetStudySeriesResponce>> GetStudySeriesAsync(string DicomStudyId);
        Task<ResultDto> ChangeListOfStudiesPriorityAsync(ChangeListOfStudiesPriorityCommand input);
        Task<ResultDto> SuspendStudyAsync(SuspendStudyCommand input);
        Task<ResultDto> UnSuspendStudyAsync(UnSuspendStudyCommand input);
        Task<ResultDto> SendToPatientPortalAsync(SendDicomToPatientPortalCommand input);
        Task<ResultDto> AddDiagnosisAsync(AddStudyDiagnosisCommand input);
        Task<PagedResultDto<StudyDiagnosisDto>> GetStudyDiagnosisAsync(Guid id);
        Task<PagedResultDto<PatientHistoryStudyDto>> GetPatientHistoryListAsync(GetPatientHistoryListQuery input);
        Task<ResultDto> DeleteDicomAsync(DeleteDicomCommand input);
        Task<ResultDto> MergeStudiesAsync(MergeStudiesCommand input);
        Task<byte[]> DownloadDicomPdfAsync(DownloadDicomPdfDto input);
        Task<IRemoteStreamContent> DownloadAnonymizedAsync(DownloadAnonymizedDto input);
        /// <summary>
        /// Splitting takes two calls: GetSplitPlanAsync returns a SplitStudyPlanDto for a study,
        /// and SplitStudyAsync takes a SplitStudyCommand.
        /// </summary>
        Task<ResultDto<SplitStudyPlanDto>> GetSplitPlanAsync(Guid studyId);
        Task<ResultDto> SplitStudyAsync(SplitStudyCommand input);
        Task<ResultDto> MarkMultiRegionReviewedAsync(Guid studyId);
    }
}
