/*
 * An empty ABP module with no services and no declared dependencies.
 */
using Volo.Abp.Modularity;

namespace Melteria.UserManagement;

public class UserManagementApplicationContractsModule : AbpModule
{
}
