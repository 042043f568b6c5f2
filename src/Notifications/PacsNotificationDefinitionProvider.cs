/*
 * Registers a fixed list of notification definitions, giving each one a localized display name and
 * the same set of study placeholder descriptions. Define walks the name list and builds one
 * definition per name. It fills that definition's placeholders through AddStudyPlaceholders and
 * then adds it to the context. L resolves each display name against PacsResource.
 */
using Dignite.Abp.Notifications;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Melteria.Pacs.Notifications;

public class PacsNotificationDefinitionProvider : INotificationDefinitionProvider, ITransientDependency
{
    /// <summary>
    /// Defines every PACS notification, each offering the study placeholders to its templates.
    /// </summary>
    public void Define(INotificationDefinitionContext context)
    {
        // Thirteen names; a notification that is missing from this array is never defined by this
        // provider.
        string[] names =
        [
            PacsNotifications.StudyStable,
            PacsNotifications.StudyReported,
            PacsNotifications.StudyVerified,
            PacsNotifications.StudyArrival,
            PacsNotifications.StudySuspended,
            PacsNotifications.StudyUnSuspended,
            PacsNotifications.StudyAssigned,
            PacsNotifications.AiReportInvalid,
            PacsNotifications.AiFindingsDiscrepancy,
            PacsNotifications.MultiRegionDetected,
            PacsNotifications.StudyRetrieved,
            PacsNotifications.StudyRetrievalFailed,
            PacsNotifications.StudyConsultRequested
        ];

        foreach (var name in names)
        {
            // The display-name key is "Notification:" followed by the name's value, so the
            // localization resource needs a matching entry for each one.
            var definition = new NotificationDefinition(name, L("Notification:" + name));
            AddStudyPlaceholders(definition);
            context.Add(definition);
        }
    }

    /// <summary>
    /// Every definition gets the same ten placeholder keys, whatever its kind.
    /// </summary>
    private static void AddStudyPlaceholders(NotificationDefinition definition)
    {
        // Keys share the "Placeholder:" prefix, and the values are fixed English descriptions
        // rather than localized strings.
        definition["Placeholder:PatientName"] = "Patient name";
        definition["Placeholder:PatientId"] = "Patient code";
        definition["Placeholder:StudyCode"] = "Study code";
        definition["Placeholder:StudyId"] = "Study ID";
        definition["Placeholder:Modality"] = "Imaging modality (e.g. CT, MR)";
        definition["Placeholder:AccessionNumber"] = "Accession number";
        definition["Placeholder:Priority"] = "Priority status (Routine, STAT, etc.)";
        definition["Placeholder:BranchName"] = "Branch name";
        definition["Placeholder:ReferringPhysician"] = "Referring physician name";
        definition["Placeholder:StudyDescription"] = "Study description";
    }

    private static LocalizableString L(string name) =>
        LocalizableString.Create<Localization.PacsResource>(name);
}
