/*
 * Constants for the remote service name and the module name, which differ only in letter case.
 */
namespace Melteria.Pacs;

public class PacsRemoteServiceConsts
{
    public const string RemoteServiceName = "Pacs";
    public const string ModuleName = "pacs";
}
