/*
 * Declares two ways to get a file result from a WopiWebGetFileDto: the report itself, or a file
 * opened from a named template.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Reporting;

public interface IWopiWebAppService : IApplicationService
{
    Task<WopiWebGetFileResultDto> GetReportAsync(WopiWebGetFileDto wopiWebGetFileDto);

    Task<WopiWebGetFileResultDto> OpenWithTemplate(string templateName, WopiWebGetFileDto wopiWebGetFileDto);
}
