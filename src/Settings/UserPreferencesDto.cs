/*
 * Per-user flags and a studies grid state kept as one string; StudiesGridStateDto carries that
 * string alone.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs.Settings;

public sealed class UserPreferencesDto
{
    public bool AllowStudyColoredMode { get; set; }
    public bool UseLocalPacs { get; set; }
    public bool ReplaceTemplate { get; set; }
    public string? StudiesGridState { get; set; }
    public bool StopNotifications { get; set; }
}

public sealed class StudiesGridStateDto
{
    public string? StudiesGridState { get; set; }
}
