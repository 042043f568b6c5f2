namespace Melteria.Shared.Domain.Shared;

/// <summary>
/// The study events a subscription follows; several are combined into one value.
/// </summary>
[Flags]
public enum StudySubscriptionEvent
{
}
