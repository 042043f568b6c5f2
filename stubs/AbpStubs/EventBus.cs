// Stand-in for Volo.Abp.EventBus, which no registry here serves: the name an event travels under on
// the distributed bus.
namespace Volo.Abp.EventBus;

[AttributeUsage(AttributeTargets.Class)]
public class EventNameAttribute : Attribute
{
    public string Name { get; }

    public EventNameAttribute(string name)
    {
        Name = name;
    }
}
