namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents a child file within a Wopi host container structure.
/// </summary>
public class ChildFile : AbstractChildBase{}
