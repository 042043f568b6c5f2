/*
 * Starts the test application and checks that the authorization and domain-shared modules were
 * loaded, that the permission provider resolves, and that the contracts module comes last, because
 * ABP orders each module after those it depends on.
 */
using Melteria.Pacs;
using Melteria.Pacs.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization;

namespace Pacs.Tests;

public class ModuleTests
{
    [Fact]
    public void The_module_loads_with_its_dependencies_and_its_services_resolve()
    {
        using var application = TestApplication.Create();

        var modules = application.Modules.Select(module => module.Type).ToList();
        Assert.Contains(typeof(AbpAuthorizationModule), modules);
        Assert.Contains(typeof(PacsDomainSharedModule), modules);
        Assert.Equal(typeof(PacsApplicationContractsModule), modules.Last());
        Assert.NotNull(application.ServiceProvider.GetRequiredService<PacsPermissionDefinitionProvider>());
    }
}
