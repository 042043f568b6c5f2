/*
 * Settings for chest X-ray AI processing, plus the request and response shapes for listing pending
 * studies, claiming one, reporting whether the claim succeeded and posting back its result.
 */
namespace Melteria.Pacs.Ai;

public class ChestXrayAiOptions
{
    public const string SectionName = "ChestXrayAi";
    public EligibilityOptions Eligibility { get; set; } = new();
    public string? ApiKey { get; set; }
    public int StaleClaimMinutes { get; set; } = 15;

    public class EligibilityOptions
    {
        public List<string> Modalities { get; set; } = ["CR", "DX"];
        public List<string> BodyParts { get; set; } = ["CHEST"];
        /// <summary>
        /// On by default; the CR and DX modalities and the CHEST body part above are likewise only
        /// defaults.
        /// </summary>
        public bool AllowBlankBodyPart { get; set; } = true;
    }
}

public partial class PendingAiStudyDto
{
    public Guid StudyUid { get; set; }
    public Guid? TenantId { get; set; }
    public long QueuedAt { get; set; }
}

public partial class ClaimAiStudyDto
{
    public Guid StudyUid { get; set; }
}

public class ClaimAiStudyResultDto
{
    public bool Claimed { get; set; }
}

public partial class PostAiResultDto
{
    public Guid StudyUid { get; set; }
    public string? Status { get; set; }
    public string? Assessment { get; set; }
    public List<string>? Findings { get; set; }
    /// <summary>
    /// Starts as an empty JSON object, so the raw payload is not null unless a caller sets it so.
    /// </summary>
    public string RawJson { get; set; } = "{}";
}
