using Refit;
using Volo.Abp.DependencyInjection;

namespace Melteria.Pacs
{
    /// <summary>
    /// Makes a Refit client of the branch image server at the given address.
    /// </summary>
    public class BranchOrthancClientFactory : IBranchOrthancClientFactory, ITransientDependency
    {
        public IBranchOrthancClient Create(string baseUrl)
        {
            return RestService.For<IBranchOrthancClient>(baseUrl);
        }
    }
}
