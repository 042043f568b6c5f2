/*
 * Holds the same four required study identifiers as DownloadAnonymizedDto, and every one must be
 * set in the object initializer.
 */
using System;

namespace Melteria.Pacs;

public class DownloadDicomPdfDto
{
    public required Guid Id { get; set; }
    public required string DicomStudyId { get; set; }
    public required string PatientId { get; set; }
    public required string StudyId { get; set; }
    
}
