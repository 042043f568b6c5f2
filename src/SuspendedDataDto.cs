/*
 * Immutable record of three missing-item flags plus an optional comment, exposed through the
 * nullable StudyDto.SuspendedData.
 */
namespace Melteria.Pacs;

public record SuspendedDataDto(
    bool MissingScanImages,
    bool MissingOldScans,
    bool MissingPatientHistoryOrReport,
    string? Comment // Optional
);
