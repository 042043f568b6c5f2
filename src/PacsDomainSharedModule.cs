using Volo.Abp.Modularity;

namespace Melteria.Pacs;

/// <summary>
/// Holds what the PACS domain and its contracts share: the enums and the localization resource.
/// </summary>
public class PacsDomainSharedModule : AbpModule
{
}
