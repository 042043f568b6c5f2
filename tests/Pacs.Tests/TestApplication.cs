using Melteria.Pacs;
using Volo.Abp;

namespace Pacs.Tests;

/// <summary>
/// Loads the module in an ABP application as a host does.
/// </summary>
internal static class TestApplication
{
    public static IAbpApplicationWithInternalServiceProvider Create()
    {
        var application = AbpApplicationFactory.Create<PacsApplicationContractsModule>();
        application.Initialize();
        return application;
    }
}
