/*
 * Declares report operations addressed either by report id or by a study and patient identifier
 * pair: creating, fetching, exporting as DOCX or PDF, bulk DOCX export from two identifier arrays,
 * verification, and opening.
 */
using System.Threading.Tasks;
using Melteria.Pacs.Reporting.Wopi;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Melteria.Pacs.Reporting;

public interface IStudyReportAppService : IApplicationService
{
    Task CreateAsync(string studyIdentifier, string patientIdentifier);

    Task<StudyReportDto> GetStudyReportAsync(Guid id);

    Task<StudyReportDto> GetStudyReportByStudyIdentifierAndPatientIdentifierAsync(string studyIdentifier, string patientIdentifier);

    Task<RemoteStreamContent> GetReportDocxAsync(string studyIdentifier, string patientIdentifier);

    Task<RemoteStreamContent> GetReportPdfAsync(string studyIdentifier, string patientIdentifier);

    Task<RemoteStreamContent> GetReportDocxListAsync(string[] studyIdentifiers, string[] patientIdentifiers);

    Task CreateReportAsync(string studyIdentifier, string patientIdentifier);

    /// <summary>
    /// Verify and re-verify both take the report's Guid and return a FileViewModel.
    /// </summary>
    Task<FileViewModel> VerifyReportAsync(Guid reportId);

    Task<FileViewModel> ReVerifyReportAsync(Guid reportId);

    /// <summary>
    /// The version, action and source arguments are optional and default to null.
    /// </summary>
    Task<FileViewModel> OpenReport(string studyIdentifier, string patientIdentifier, string reportVersion = null, string wopiAction = null, string reportSource = null);

    Task AddOpenReportAdvancedViewerLogAsync(AddOpenReportAdvancedViewerLogDto input);
}
