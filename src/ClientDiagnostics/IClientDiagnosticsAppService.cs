/*
 * Declares a single call that takes an OfficeHostDto report and returns nothing.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.ClientDiagnostics;

public interface IClientDiagnosticsAppService : IApplicationService
{
    Task ReportOfficeHostAsync(OfficeHostDto input);
}
