/*
 * Data shapes for the AI worker contract: a pending study to list, a claim by study id, and a
 * posted verdict with a probability and an optional priority score.
 */
namespace Melteria.Pacs.Ai;

public partial class PendingAiStudyDto
{
    public Guid Id { get; set; }
    public string Accession { get; set; }
    public string Modality { get; set; }

    public int RetryCount { get; set; }
}

public partial class ClaimAiStudyDto
{
    public Guid Id { get; set; }
}

public partial class PostAiResultDto
{
    public Guid Id { get; set; }

    public string Predicate { get; set; }

    public string Reason { get; set; }

    public float Probability { get; set; }

    public bool Calibrated { get; set; }

    public float? PriorityScore { get; set; }
}
