namespace Melteria.Pacs.Reporting.WopiCore.Models;

/// <summary>
/// Represents a child container within a Wopi host container structure.
/// </summary>
public class ChildContainer : AbstractChildBase{}
