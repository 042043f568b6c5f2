/*
 * Declares edits on report document streams: a search-and-replace driven by a StudyDto, copying a
 * header from one stream to another, removing headers, and loading the header template.
 */
using System.IO;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IReportHeaderFixer : IApplicationService
    {
        public Task SearchAndReplaceAsync(Stream document, StudyDto reportsResultDto);
        public Task AddHeaderFromToAsync(Stream srcStream, Stream dstStream);
        public Task RemoveHeadersAsync(Stream stream);
        public Task<NonTimeoutMemoryStream> GetHeaderTemaplateStreamAsync();
    }
}
