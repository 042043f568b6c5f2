/*
 * Notification names, each a dotted string under the Pacs.Study prefix. Changing a value changes
 * which notification kind it names.
 */
namespace Melteria.Pacs.Notifications;

/// <summary>
/// Well-known notification-name constants for all PACS notifications.
/// </summary>
public static class PacsNotifications
{
    public const string StudyStable = "Pacs.Study.Stable";
    public const string StudyReported = "Pacs.Study.Reported";
    public const string StudyVerified = "Pacs.Study.Verified";
    public const string StudyArrival = "Pacs.Study.Arrival";
    public const string StudySuspended = "Pacs.Study.Suspended";
    public const string StudyUnSuspended = "Pacs.Study.UnSuspended";
    public const string StudyAssigned = "Pacs.Study.Assigned";

    /// <summary>
    /// Names for AI outcomes: an invalid AI report, a findings discrepancy, and multiple detected
    /// regions.
    /// </summary>
    public const string AiReportInvalid = "Pacs.Study.AiReportInvalid";

    public const string AiFindingsDiscrepancy = "Pacs.Study.AiFindingsDiscrepancy";

    public const string MultiRegionDetected = "Pacs.Study.MultiRegionDetected";

    /// <summary>
    /// A successful retrieval and a failed retrieval each have their own name.
    /// </summary>
    public const string StudyRetrieved = "Pacs.Study.Retrieved";

    public const string StudyRetrievalFailed = "Pacs.Study.RetrievalFailed";

    public const string StudyConsultRequested = "Pacs.Study.ConsultRequested";
}
