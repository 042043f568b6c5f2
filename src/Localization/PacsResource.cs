namespace Melteria.Pacs.Localization;

/// <summary>
/// The localization resource that permission and notification display names are keyed in.
/// </summary>
public class PacsResource
{
}
