/*
 * Subscribes to chosen events of a single study; StudySubscriptionDto returns the stored
 * subscription's id, its study and the subscribed events.
 */
using Melteria.Shared.Domain.Shared;
using System.Security.Claims;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Pacs.Subscription;

public record SubscribeToStudyCommand(Guid StudyId, StudySubscriptionEvent SubscribedEvents);
public class StudySubscriptionDto
{
    public Guid Id { get; set; }
    public Guid StudyId { get; set; }
    public StudySubscriptionEvent SubscribedEvents { get; set; }
}
