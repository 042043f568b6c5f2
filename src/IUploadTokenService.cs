/*
 * Declares one call that maps a GetUploadUrlRequest to a GetUploadUrlResponse for obtaining an
 * upload URL.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IUploadTokenService : IApplicationService
    {
        Task<GetUploadUrlResponse> GetUploadUrlAsync(GetUploadUrlRequest request);
    }
}
