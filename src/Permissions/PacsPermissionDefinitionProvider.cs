/*
 * Registers the application's permission tree with the ABP authorization system. Define adds four
 * top-level groups: the main PACS group, statistics, templates and patient portal. Each group
 * holds permissions, some nested several levels deep. Every name comes from a PacsPermissions
 * constant, and every display name is a PacsResource localization key wrapped by L. Define keeps
 * local handles to parent permissions so that later calls, including those near the end of the
 * method, can attach more children to them. Group and permission names must be unique across the
 * whole application, so each constant should be registered only once.
 */
using Volo.Abp.Authorization.Permissions;
using Melteria.Pacs.Localization;
using Volo.Abp.Localization;

namespace Melteria.Pacs.Permissions;

/// <summary>
/// The framework discovers this provider and calls Define. The class holds no state, so every call
/// builds the same tree into the context it is given.
/// </summary>
public class PacsPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// The context collects groups from all providers, and AddGroup throws if a group with the same
    /// name already exists. None of the four group names used here may be reused by another
    /// provider.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        // Study, branch, diagnosis, auto-assign and reporting permissions all hang off this group,
        // and so does EnforceBranchSwitch near the end of the method. Its name, "Pacs", is also
        // the prefix for many of the constant values.
        var pacsGroup = context.AddGroup(PacsPermissions.GroupName, L("Permission:Pacs"));

        // The name of this permission is "Pacs.study". Its children are flat study actions plus
        // four sub-parents (patient portal, viewer, files and subscription), and each sub-parent
        // gets children of its own.
        var studyPermission = pacsGroup.AddPermission(PacsPermissions.StudyGroupName, L("Permission:StudyGroup"));
        studyPermission.AddChild(PacsPermissions.Default, L("Permission:Default"));
        studyPermission.AddChild(PacsPermissions.DeleteStudy, L("Permission:DeleteStudy"));
        studyPermission.AddChild(PacsPermissions.UpdateStudy, L("Permission:UpdateStudy"));
        studyPermission.AddChild(PacsPermissions.DownloadStudy, L("Permission:DownloadStudy"));
        studyPermission.AddChild(PacsPermissions.DownloadDicomDir, L("Permission:DownloadDicomDir"));
        studyPermission.AddChild(PacsPermissions.DownloadAnonymizedStudy, L("Permission:DownloadAnonymizedStudy"));
        studyPermission.AddChild(PacsPermissions.BulkDownloadStudy, L("Permission:BulkDownloadStudy"));
        studyPermission.AddChild(PacsPermissions.ViewStudyNotes, L("Permission:ViewStudyNotes"));
        studyPermission.AddChild(PacsPermissions.EditStudyNotes, L("Permission:EditStudyNotes"));
        studyPermission.AddChild(PacsPermissions.RestrictedToOwnStudiesOnly, L("Permission:RestrictedToOwnStudiesOnly"));
        studyPermission.AddChild(PacsPermissions.CanAssignStudyToUser, L("Permission:CanAssignStudyToUser"));
        studyPermission.AddChild(PacsPermissions.CanClearAssignedUser, L("Permission:CanClearAssignedUser"));
     
        studyPermission.AddChild(PacsPermissions.CanUploadStudy, L("Permission:CanUploadStudy"));
        studyPermission.AddChild(PacsPermissions.ExportSelfTransactionsOnly, L("Permission:ExportSelfTransactionsOnly"));
        studyPermission.AddChild(PacsPermissions.CanChangePriority, L("Permission:CanChangePriority"));
        studyPermission.AddChild(PacsPermissions.AllowBulkDownloadingReports, L("Permission:AllowBulkDownloadingReports"));
        studyPermission.AddChild(PacsPermissions.AllowShowCopyStudyDownloadLinkIcon, L("Permission:AllowShowCopyStudyDownloadLinkIcon"));
        studyPermission.AddChild(PacsPermissions.CanShowVersions, L("Permission:CanShowVersions"));
        studyPermission.AddChild(PacsPermissions.CanSuspendStudy, L("Permission:CanSuspendStudy"));
        studyPermission.AddChild(PacsPermissions.CanUnSuspendStudy, L("Permission:CanUnSuspendStudy"));
        studyPermission.AddChild(PacsPermissions.CanAddEditDiagnosis, L("Permission:CanAddEditDiagnosis"));
        studyPermission.AddChild(PacsPermissions.CanDeleteDicom, L("Permission:CanDeleteDicom"));
        studyPermission.AddChild(PacsPermissions.CanMergeStudies, L("Permission:CanMergeStudies"));
        studyPermission.AddChild(PacsPermissions.CanSplitStudies, L("Permission:CanSplitStudies"));
        studyPermission.AddChild(PacsPermissions.ShowAIColumns, L("Permission:ShowAIColumns"));
        studyPermission.AddChild(PacsPermissions.ShowAiFindingsColumn, L("Permission:ShowAiFindingsColumn"));

        // This child is itself a parent named "Pacs.study.PatientPortal". It is separate from the
        // top-level patient portal group registered further down, whose names start with
        // "PatientPortal" and have no study prefix.
        var studyPatientPortalPermission = studyPermission.AddChild(PacsPermissions.StudyPatientPortalGroupName, L("Permission:StudyPatientPortal"));
        studyPatientPortalPermission.AddChild(PacsPermissions.CanSendToNonPaidPatients, L("Permission:CanSendToNonPaidPatients"));
        studyPatientPortalPermission.AddChild(PacsPermissions.CanSendReportsOnly, L("Permission:CanSendReportsOnly"));
        studyPatientPortalPermission.AddChild(PacsPermissions.CanSendDicomAndReports, L("Permission:CanSendDicomAndReports"));
        studyPatientPortalPermission.AddChild(PacsPermissions.CanOverrideDicomEligibility, L("Permission:CanOverrideDicomEligibility"));

        // A permission's place in the tree and its name are independent. PacsAdvancedViewer and
        // PacsWebViewer sit under this viewer parent, yet their names are built from
        // StudyGroupName, for example "Pacs.study.WebViewer" rather than
        // "Pacs.study.Viewer.WebViewer".
        var Viewer = studyPermission.AddChild(PacsPermissions.ViewerGroupName, L("Permission:ViewerGroup"));
        Viewer.AddChild(PacsPermissions.PacsAdvancedViewer, L("Permission:PacsAdvancedViewer"));
        Viewer.AddChild(PacsPermissions.PacsWebViewer, L("Permission:PacsWebViewer"));
    

        // The file permissions work the same way. UploadFiles sits under the files parent in the
        // tree, but its name is "Pacs.study.UploadFiles", not an extension of "Pacs.study.Files".
        var Files = studyPermission.AddChild(PacsPermissions.FilesGroupName, L("Permission:FilesGroup"));
        Files.AddChild(PacsPermissions.UploadFiles, L("Permission:UploadFiles"));
        Files.AddChild(PacsPermissions.DownloadFiles, L("Permission:DownloadFiles"));
        Files.AddChild(PacsPermissions.DeleteFiles, L("Permission:DeleteFiles"));



        // Branch permissions form a separate top-level permission in the PACS group. Its name is
        // "Pacs.Branchs", and its children are that name plus ".Add", ".Edit" and ".Delete", as
        // built in PacsPermissions.
        var BranchesPermission = pacsGroup.AddPermission(PacsPermissions.BranchesGroupName, L("Permission:Branches"));
        BranchesPermission.AddChild(PacsPermissions.BranchesAdd, L("Permission:BranchesAdd"));
        BranchesPermission.AddChild(PacsPermissions.BranchesEdit, L("Permission:BranchesEdit"));
        BranchesPermission.AddChild(PacsPermissions.BranchesDelete, L("Permission:BranchesDelete"));

        // Diagnosis follows the same add/edit/delete pattern under "Pacs.Diagnosis". These
        // permissions are distinct from the study-level CanAddEditDiagnosis child registered
        // earlier.
        var diagnosisPermission = pacsGroup.AddPermission(PacsPermissions.DiagnosisGroupName, L("Permission:Diagnosis"));
        diagnosisPermission.AddChild(PacsPermissions.DiagnosisAdd, L("Permission:DiagnosisAdd"));
        diagnosisPermission.AddChild(PacsPermissions.DiagnosisEdit, L("Permission:DiagnosisEdit"));
        diagnosisPermission.AddChild(PacsPermissions.DiagnosisDelete, L("Permission:DiagnosisDelete"));

        var AutoAssignPerformingPhysicianPermission = pacsGroup.AddPermission(PacsPermissions.AutoAssignPerformingPhysicianGroupName, L("Permission:AutoAssignPerformingPhysician"));
        AutoAssignPerformingPhysicianPermission.AddChild(PacsPermissions.AutoAssignPerformingPhysicianAdd, L("Permission:AutoAssignPerformingPhysicianAdd"));
        AutoAssignPerformingPhysicianPermission.AddChild(PacsPermissions.AutoAssignPerformingPhysicianEdit, L("Permission:AutoAssignPerformingPhysicianEdit"));
        AutoAssignPerformingPhysicianPermission.AddChild(PacsPermissions.AutoAssignPerformingPhysicianDelete, L("Permission:AutoAssignPerformingPhysicianDelete"));

        // ReportingGroupName evaluates to "PacsReporting", with no dot after "Pacs". Every
        // reporting name therefore starts with that string, for example RollbackOwnReport is
        // "PacsReporting.RollbackOwnReport".
        var reportingPermission = pacsGroup.AddPermission(PacsPermissions.ReportingGroupName, L("Permission:Reporting"));

        // The four report actions sit one level lower, under "PacsReporting.ReportingActions". For
        // example, VerifyAction is "PacsReporting.ReportingActions.VerifyAction".
        var reportingActionsPermission = reportingPermission.AddChild(PacsPermissions.ReportingActionsGroup, L("Permission:ReportingActionsGroup"));
        reportingActionsPermission.AddChild(PacsPermissions.ReportAction, L("Permission:Reporting:ReportAction"));
        reportingActionsPermission.AddChild(PacsPermissions.VerifyAction, L("Permission:Reporting:VerifyAction"));
        reportingActionsPermission.AddChild(PacsPermissions.ReportAndVerifyAction, L("Permission:Reporting:ReportAndVerifyAction"));
        reportingActionsPermission.AddChild(PacsPermissions.ReVerifyAction, L("Permission:Reporting:ReVerifyAction"));

        // These open, payment and rollback permissions, along with the writing, editor and
        // template permissions, are direct children of the reporting permission. They are siblings
        // of the actions parent, not children of it.
        reportingPermission.AddChild(PacsPermissions.OpenReadyForDelivery, L("Permission:Reporting:OpenReadyForDelivery"));
        reportingPermission.AddChild(PacsPermissions.OpenNonReadyForDelivery, L("Permission:Reporting:OpenNonReadyForDelivery"));
        reportingPermission.AddChild(PacsPermissions.OpenFullyPaid, L("Permission:Reporting:OpenFullyPaid"));
        reportingPermission.AddChild(PacsPermissions.OpenNonFullyPaid, L("Permission:Reporting:OpenNonFullyPaid"));
        reportingPermission.AddChild(PacsPermissions.AlertForPaymentStatus, L("Permission:Reporting:AlertForPaymentStatus"));
        reportingPermission.AddChild(PacsPermissions.RollbackAnyReport, L("Permission:Reporting:RollbackAnyReport"));
        reportingPermission.AddChild(PacsPermissions.RollbackOwnReport, L("Permission:Reporting:RollbackOwnReport"));
        reportingPermission.AddChild(PacsPermissions.CanWriteReport, L("Permission:CanWriteReport"));
        reportingPermission.AddChild(PacsPermissions.CanOpenReportEditor, L("Permission:CanOpenReportEditor"));
        reportingPermission.AddChild(PacsPermissions.CanViewTemplates, L("Permission:CanViewTemplates"));



        // Statistics is a group of its own, outside the PACS group. Its two permissions are
        // top-level and have no children.
        var statisticsGroup = context.AddGroup(PacsPermissions.StatisticsGroupName, L("Permission:Statistics"));

        statisticsGroup.AddPermission(PacsPermissions.DashboardPage, L("Permission:Statistics:DashboardPage"));
        statisticsGroup.AddPermission(PacsPermissions.Turnaround, L("Permission:Statistics:Turnaround"));

        var templateGroup = context.AddGroup(PacsPermissions.TemplateGroupName, L("Permission:Template"));

        // In the localization keys here a colon comes before View and Modify, while the permission
        // names use a dot. For example, key "Permission:UserTemplate:View" labels the name
        // "UserTemplate.View".
        var userTemplatePermission = templateGroup.AddPermission(PacsPermissions.UserTemplateGroupName, L("Permission:UserTemplate"));
        userTemplatePermission.AddChild(PacsPermissions.UserTemplateView, L("Permission:UserTemplate:View"));
        userTemplatePermission.AddChild(PacsPermissions.UserTemplateModify, L("Permission:UserTemplate:Modify"));

        // Institution templates are nested under the user-template permission rather than directly
        // in the template group. Their names still begin with "UserTemplate.InstitutionTemplate".
        var institutionTemplatePermission = userTemplatePermission.AddChild(PacsPermissions.InstitutionTemplateGroupName, L("Permission:InstitutionTemplate"));
        institutionTemplatePermission.AddChild(PacsPermissions.InstitutionTemplateView, L("Permission:InstitutionTemplate:View"));
        institutionTemplatePermission.AddChild(PacsPermissions.InstitutionTemplateModify, L("Permission:InstitutionTemplate:Modify"));

        // Tenant templates are a second top-level permission in the template group, next to user
        // templates. Their names start with "TenantTemplate".
        var tenantTemplatePermission = templateGroup.AddPermission(PacsPermissions.TenantTemplateGroupName, L("Permission:TenantTemplate"));
        tenantTemplatePermission.AddChild(PacsPermissions.TenantTemplateView, L("Permission:TenantTemplate:View"));
        tenantTemplatePermission.AddChild(PacsPermissions.TenantTemplateModify, L("Permission:TenantTemplate:Modify"));

        // This group's two permissions are top-level with no children, and their names start with
        // "PatientPortal".
        var patientPortalGroup = context.AddGroup(PacsPermissions.PatientPortalGroupName, L("Permission:PatientPortal"));

        patientPortalGroup.AddPermission(PacsPermissions.ShowPatientPortalMenu, L("Permission:PatientPortal:ShowPatientPortalMenu"));
        patientPortalGroup.AddPermission(PacsPermissions.ShowPatientPortalIcon, L("Permission:PatientPortal:ShowPatientPortalIcon"));


        // The audit-log permission is added to templateGroup, so it appears in the template group
        // even though its names start with "AuditLogs". The localization keys of its first two
        // children end in StudyLog and BranchLog rather than repeating the constant names.
        var auditLogsPermission = templateGroup.AddPermission(PacsPermissions.AuditLogsGroupName, L("Permission:AuditLogs"));
        auditLogsPermission.AddChild(PacsPermissions.CanShowAuditLogs, L("Permission:AuditLogs:StudyLog"));
        auditLogsPermission.AddChild(PacsPermissions.CanShowBranchLogs, L("Permission:AuditLogs:BranchLog"));
        auditLogsPermission.AddChild(PacsPermissions.CanShowSysytemUserLogs, L("Permission:AuditLogs:CanShowSysytemUserLogs"));

        // This call comes after the other groups, but because it targets pacsGroup the permission
        // still belongs to the PACS group. It is a top-level permission with no children.
        pacsGroup.AddPermission(PacsPermissions.EnforceBranchSwitch, L("Permission:EnforceBranchSwitch"));

        // studyPermission is still in scope here. This child and the subscription parent below are
        // appended to the study permission's children after those added earlier, so they come last
        // in that list.
        studyPermission.AddChild(PacsPermissions.CanConsultAnotherDoctor, L("Permission:CanConsultAnotherDoctor"));

        // Subscription names are built from the subscription prefix and match their place in the
        // tree. For example, SubscribeToArrival is "Pacs.study.Subscription.SubscribeToArrival".
        var subscriptionPermission = studyPermission.AddChild(PacsPermissions.SubscriptionGroupName, L("Permission:Subscription"));
        subscriptionPermission.AddChild(PacsPermissions.SubscribeToStudy, L("Permission:SubscribeToStudy"));
        subscriptionPermission.AddChild(PacsPermissions.SubscribeToArrival, L("Permission:SubscribeToArrival"));
    }

    /// <summary>
    /// L binds a key to the PacsResource localization resource. The text is looked up when the
    /// display name is shown, not when Define runs, so each key must exist in that resource for
    /// translated text to appear.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<PacsResource>(name);
    }
}
