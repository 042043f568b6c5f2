/*
 * Builds an IBranchOrthancClient bound to the base URL passed in.
 */
namespace Melteria.Pacs
{
    public interface IBranchOrthancClientFactory
    {
        IBranchOrthancClient Create(string baseUrl);
    }
}
