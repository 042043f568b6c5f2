// Stand-in for Volo.Abp.Localization, which no registry here serves: a display text named by its key
// in a localization resource, resolved later by the application.
namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type? ResourceType { get; }
    public string Name { get; }

    public LocalizableString(Type? resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
