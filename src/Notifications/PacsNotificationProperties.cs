/*
 * String keys that name the extra properties attached to PACS notification data. Each value
 * matches its constant's name, and changing a value changes the key that is written and read.
 */
namespace Melteria.Pacs.Notifications;

/// <summary>
/// Well-known dynamic-property keys for PACS notification data.
/// </summary>
public static class PacsNotificationProperties
{
    public const string PatientName = "PatientName";
    public const string PatientId = "PatientId";
    public const string StudyCode = "StudyCode";
    public const string StudyId = "StudyId";
    public const string Modality = "Modality";
    public const string AccessionNumber = "AccessionNumber";
    public const string Priority = "Priority";
    public const string BranchName = "BranchName";
    public const string ReferringPhysician = "ReferringPhysician";
    public const string StudyDescription = "StudyDescription";

    /// <summary>
    /// Keys for AI result details: the AI's reason, a findings message and the detected regions.
    /// </summary>
    public const string AiReason = "AiReason";
    public const string AiFindingsMessage = "AiFindingsMessage";
    public const string DetectedRegions = "DetectedRegions";

    /// <summary>
    /// Key holding the reason a study retrieval failed.
    /// </summary>
    public const string RetrievalFailureReason = "RetrievalFailureReason";

    /// <summary>
    /// Keys for consult requests, namely the message and the requesting user, plus a redirect link.
    /// </summary>
    public const string ConsultMessage = "ConsultMessage";
    public const string ConsultFromUser = "ConsultFromUser";
    public const string RedirectLink = "RedirectLink";
}
