/*
 * Declares two kinds of subscription: per-study ones, created by command and removed or read by
 * study id, and arrival subscriptions, created by command, updated and deleted by their own id,
 * and listed with no arguments. GetStudySubscriptionAsync returns its dto without a ResultDto
 * wrapper.
 */
using System;
using Melteria.Shared.Common;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Pacs.Subscription;

public interface IStudySubscriptionAppService : IApplicationService
{
    Task<ResultDto<StudySubscriptionDto>> SubscribeToStudyAsync(SubscribeToStudyCommand command);
    Task<ResultDto> UnsubscribeFromStudyAsync(Guid studyId);
    Task<StudySubscriptionDto> GetStudySubscriptionAsync(Guid studyId);
    Task<ResultDto<StudyArrivalSubscriptionDto>> CreateArrivalSubscriptionAsync(
        CreateArrivalSubscriptionCommand command);
    Task<ResultDto<StudyArrivalSubscriptionDto>> UpdateArrivalSubscriptionAsync(
        Guid id,
        UpdateArrivalSubscriptionCommand command);
    Task<ResultDto> DeleteArrivalSubscriptionAsync(Guid id);
    Task<List<StudyArrivalSubscriptionDto>> GetMyArrivalSubscriptionsAsync();
}
