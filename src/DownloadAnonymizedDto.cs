/*
 * Names one study by a Guid and three string identifiers; the required modifier makes callers set
 * all four when constructing it.
 */
using System;

namespace Melteria.Pacs;

public class DownloadAnonymizedDto
{
    public required Guid Id { get; set; }
    public required string DicomStudyId { get; set; }
    public required string PatientId { get; set; }
    public required string StudyId { get; set; }

}
