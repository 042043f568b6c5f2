/*
 * Empty ABP module whose DependsOn attribute makes ABP load the shared, PACS domain-shared, master
 * data, user management, DDD application contracts, authorization and file management modules
 * before this one.
 */
using AbpExt.FileManagement;
using Melteria.Masterdata;
using Melteria.Shared;
using Melteria.UserManagement;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Melteria.Pacs;


[DependsOn(
    typeof(sharedApplicationContractsModule),
    typeof(PacsDomainSharedModule),
    typeof(MasterdataApplicationContractsModule),
    typeof(UserManagementApplicationContractsModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(FileManagementApplicationContractsModule)
    )]
public class PacsApplicationContractsModule : AbpModule
{

}
