/*
 * Positional record of one study's report state: creator, verifier and re-verifier, each an
 * optional user Guid paired with a time, plus the report versions.
 */
namespace Melteria.Pacs.Reporting;

public record StudyReportDto(Guid Id,
    String StudyIdentifier,
    String PatientIdentifier,
    bool ReportCreated,
    Guid? ReportCreator,
    DateTime? ReportCreationDateTime,
    Guid? ReportVerifier,
    DateTime? ReportVerifiedDateTime,
    Guid? ReportReVerifier,
    DateTime? ReportReVerifiedDateTime,
    ReportStatusEnum ReportStatus,
    List<ReportVersionDto> ReportVersions);
