// Stand-in for Dignite.Abp.Notifications, which no registry here serves: the notification definition
// provider and a context that records each definition and refuses a name defined twice.
using Volo.Abp.Localization;

namespace Dignite.Abp.Notifications;

public interface INotificationDefinitionProvider
{
    void Define(INotificationDefinitionContext context);
}

public interface INotificationDefinitionContext
{
    void Add(NotificationDefinition definition);
}

public class NotificationDefinitionContext : INotificationDefinitionContext
{
    public Dictionary<string, NotificationDefinition> Definitions { get; } = [];

    public void Add(NotificationDefinition definition)
    {
        if (!Definitions.TryAdd(definition.Name, definition))
        {
            throw new InvalidOperationException($"There is already a notification definition with name: {definition.Name}");
        }
    }
}

public class NotificationDefinition
{
    public string Name { get; }
    public LocalizableString? DisplayName { get; }
    public Dictionary<string, object?> Properties { get; } = [];

    public object? this[string name]
    {
        get => Properties.GetValueOrDefault(name);
        set => Properties[name] = value;
    }

    public NotificationDefinition(string name, LocalizableString? displayName = null)
    {
        Name = name;
        DisplayName = displayName;
    }
}
