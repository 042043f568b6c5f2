namespace Melteria.Pacs.Reporting.WopiAbstractions;

/// <summary>
/// Contains constants for Wopi host configuration sections.
/// </summary>
public class WopiConfigurationSections
{
    /// <summary>
    /// Root configuration section for Wopi host settings.
    /// </summary>
    public const string WOPI_ROOT = "Wopi";

    /// <summary>
    /// Configuration section for Wopi host URLs.
    /// </summary>
    public const string WOPI_URLS = WOPI_ROOT + ":Urls";

    /// <summary>
    /// Configuration section for Wopi host storage options.
    /// </summary>
    public const string STORAGE_OPTIONS = WOPI_ROOT + ":StorageProvider";

    /// <summary>
    /// Configuration section for Wopi discovery options.
    /// </summary>
    public const string DISCOEVRY_OPTIONS = WOPI_ROOT + ":Discovery";
}
