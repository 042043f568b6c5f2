/*
 * Runs every registered INotificationDefinitionProvider from an initialized test application into
 * one NotificationDefinitionContext. It then checks that the defined names are exactly the public
 * constants of PacsNotifications, and that each definition has its display-name key and ten
 * placeholder properties.
 */
using Dignite.Abp.Notifications;
using Melteria.Pacs.Notifications;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Reflection;

namespace Pacs.Tests;

public class NotificationTests
{
    [Fact]
    public void Every_pacs_notification_is_defined_with_the_study_placeholders()
    {
        using var application = TestApplication.Create();
        var context = new NotificationDefinitionContext();
        foreach (var provider in application.ServiceProvider.GetServices<INotificationDefinitionProvider>())
        {
            provider.Define(context);
        }

        var names = ReflectionHelper.GetPublicConstantsRecursively(typeof(PacsNotifications));
        // Both sides are sorted, so declaration order does not matter, but a missing or extra name
        // fails.
        Assert.Equal(names.Order(), context.Definitions.Keys.Order());
        Assert.All(context.Definitions.Values, definition =>
        {
            Assert.Equal("Notification:" + definition.Name, definition.DisplayName!.Name);
            // Only keys with the "Placeholder:" prefix are counted, so other properties do not
            // change the total.
            Assert.Equal(10, definition.Properties.Keys.Count(key => key.StartsWith("Placeholder:")));
            Assert.Equal("Patient name", definition["Placeholder:PatientName"]);
        });
    }
}
