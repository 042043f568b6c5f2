/*
 * Declares one call that maps a GetViewTokenRequest to a GetViewTokenResponse carrying a view
 * token.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs
{
    public interface IViewTokenService : IApplicationService
    {
        Task<GetViewTokenResponse> GetViewTokenAsync(GetViewTokenRequest request);
    }
}
