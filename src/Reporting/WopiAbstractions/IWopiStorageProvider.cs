using Melteria.Pacs.Reporting.WopiAbstractions;

namespace Melteria.Pacs.Reporting.WopiAbstractions
{
    /// <summary>
    /// This interface provides an abstraction to the backend storage
    /// used in the Wopi Framework.
    /// Implementing classes will be required to know how to work will all underlying storage apis.
    /// </summary>
    public interface IWopiStorageProvider
    {
        /// <summary>
        /// Use this method to retrieve a wopi file from the underlying storage system. 
        /// </summary>
        /// <param name="identifier">An identifier used to retrieve the wopi file matching the identifier.</param>
        IWopiFile GetWopiFile(string identifier);
        /// <summary>
        /// Use this method to retrieve a wopi container (IWopiFolder) from the underlying storage system. 
        /// </summary>
        /// <param name="identifier">An identifier used to retrieve the wopi container matching the identifier.</param>
        IWopiFolder GetWopiContainer(string identifier = "");

        /// <summary>
        /// Use this method to retrieve a list of wopi files from the underlying storage system. 
        /// </summary>
        /// <param name="identifier">An identifier used to retrieve the wopi files matching the identifier.</param>
        List<IWopiFile> GetWopiFiles(string identifier = "");
        /// <summary>
        /// Use this method to retrieve a list of wopi containers (IWopiFolder) from
        /// the underlying storage system.
        /// </summary>
        List<IWopiFolder> GetWopiContainers(string identifier = "");

        /// <summary>
        /// Use this property to retrieve the root wopi container in the underlying storage system.
        /// </summary>
        IWopiFolder RootContainerPointer { get; }
    }
}
