using Volo.Abp.Modularity;

namespace Melteria.Shared;

/// <summary>
/// Contracts of the shared module, which the PACS contracts build on.
/// </summary>
public class sharedApplicationContractsModule : AbpModule
{
}
