/*
 * Async application-service contract that reads and writes two settings objects, user preferences
 * and studies grid state, through matching get and set calls.
 */
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Settings
{
    public interface ISettingsAppService : IApplicationService
    {
        Task<UserPreferencesDto> GetUserPreferencesAsync();
        Task SetUserPreferencesAsync(UserPreferencesDto input);
        Task<StudiesGridStateDto> GetStudiesGridStateAsync();
        Task SetStudiesGridStateAsync(StudiesGridStateDto input);
    }
}
