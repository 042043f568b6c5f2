namespace Melteria.Pacs;

/// <summary>
/// A memory stream whose timeouts can be read and set, where a plain MemoryStream throws.
/// </summary>
public class NonTimeoutMemoryStream : MemoryStream
{
    public override int ReadTimeout { get; set; }
    public override int WriteTimeout { get; set; }
}
