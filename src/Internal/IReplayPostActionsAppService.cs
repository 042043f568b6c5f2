/*
 * Declares one internal call that applies a ReplayPostActionsDto and returns nothing.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Internal
{
    public interface IReplayPostActionsAppService : IApplicationService
    {
        Task ApplyAsync(ReplayPostActionsDto dto);
    }
}
