namespace Melteria.Pacs.Reporting.WopiAbstractions
{
    /// <summary>
    /// WOPI folder abstraction to provide WOPI+Cobalt functionality on various type of storages.
    /// </summary>
    public interface IWopiFolder
    {
        /// <summary>
        /// Gets folder name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets unique file identifier. Depends on storage.
        /// </summary>
        string Identifier { get; }
    }
}
