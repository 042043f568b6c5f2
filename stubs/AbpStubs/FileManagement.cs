// Stand-in for AbpExt.FileManagement, which no registry here serves: only the contracts module that
// PacsApplicationContractsModule depends on.
using Volo.Abp.Modularity;

namespace AbpExt.FileManagement;

public class FileManagementApplicationContractsModule : AbpModule
{
}
