namespace Melteria.Pacs.Reporting.Wopi;

/// <summary>
/// What the report editor is opened with.
/// </summary>
public class FileViewModel
{
}
