/*
 * Application-service contract that returns the studies matching a statistics query as a list
 * result.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Statistics;

public interface IStudyStatisticsAppService : IApplicationService
{
    Task<ListResultDto<StudyDto>> GetStudies(GetStudyStatisticsQuery query);
}
