/*
 * Declares two calls that turn a GetDownloadUrlRequest into a download URL response, one for
 * archives and one for media.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IDownloadTokenService : IApplicationService
    {
        Task<GetDownloadUrlResponse> GetArchiveUrlAsync(GetDownloadUrlRequest request);

        Task<GetDownloadUrlResponse> GetMediaUrlAsync(GetDownloadUrlRequest request);
    }
}
