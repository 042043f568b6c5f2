/*
 * Declares a request-then-fetch download flow: RequestDownloadAsync returns a
 * StudyDownloadStatusDto, GetDownloadStatusAsync polls by request id, GetMyDownloadsAsync lists
 * statuses, and FetchAsync streams the content for a request id.
 */
using Melteria.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Melteria.Pacs
{
    public interface IStudyDownloadAppService : IApplicationService
    {
        Task<ResultDto<StudyDownloadStatusDto>> RequestDownloadAsync(StudyDownloadRequestDto input);
        Task<ResultDto<StudyDownloadStatusDto>> GetDownloadStatusAsync(Guid requestId);
        Task<ResultDto<List<StudyDownloadStatusDto>>> GetMyDownloadsAsync();
        Task<IRemoteStreamContent> FetchAsync(Guid requestId);
    }
}
