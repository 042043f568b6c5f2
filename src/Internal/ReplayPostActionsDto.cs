/*
 * Holds a study's change kind, new status and report path, plus the optional capturing user,
 * scoped by an optional tenant id.
 */
using System;

namespace Melteria.Pacs.Internal;

public class ReplayPostActionsDto
{
    public Guid? TenantId { get; set; }

    public Guid StudyId { get; set; }
    public BackupChangeKind ChangeKind { get; set; }
    public StudyStatus NewStatus { get; set; }
    public string ReportFilePath { get; set; }
    public Guid? CapturedByUserId { get; set; }
    public string CapturedByUserName { get; set; }
}
