/*
 * Holds permission names as string constants, each built by joining a parent prefix to a
 * dot-separated suffix, so DeleteStudy becomes "Pacs.study.DeleteStudy".
 * PacsPermissionDefinitionProvider registers these names into the permission tree, where their
 * nesting can differ from what the prefixes suggest. The values are compile-time constants and
 * serve as the keys under which grants are stored. Changing a value therefore renames the
 * permission, and grants saved under the old name no longer match it. GetAll returns every
 * constant through reflection.
 */
using Volo.Abp.Reflection;

namespace Melteria.Pacs.Permissions;

public class PacsPermissions
{
    /// <summary>
    /// "Pacs" names the PACS group itself. It is also the root prefix for the study, branch,
    /// diagnosis, auto-assign and EnforceBranchSwitch names.
    /// </summary>
    public const string GroupName = "Pacs";


    /// <summary>
    /// This value has no prefix at all; it is simply its own name.
    /// </summary>
    public const string CanAccessManagement="CanAccessManagement";

    /// <summary>
    /// The study prefix is "Pacs.study", with a lowercase "study", and every study-level name below
    /// extends it.
    /// </summary>
    public const string StudyGroupName = "Pacs.study";

    public const string Default = StudyGroupName + ".Default";

    public const string DeleteStudy = StudyGroupName + ".DeleteStudy";

    public const string DeleteStudiesWithNoImages = StudyGroupName + ".DeleteStudiesWithNoImages";

    public const string DeleteStudiesWithImages = StudyGroupName + ".DeleteStudiesWithImages";

    public const string DeleteStudiesWithImagesAndReport = StudyGroupName + ".DeleteStudiesWithImagesAndReport";

    public const string UpdateStudy = StudyGroupName + ".UpdateStudy";

    public const string DownloadStudy = StudyGroupName + ".DownloadStudy";
    public const string DownloadDicomDir = StudyGroupName + ".DownloadDicomDir";

    public const string DownloadAnonymizedStudy = StudyGroupName + ".DownloadAnonymizedStudy";

    public const string BulkDownloadStudy = StudyGroupName + ".BulkDownloadStudy";

    public const string ViewStudyNotes = StudyGroupName + ".ViewStudyNotes";

    public const string EditStudyNotes = StudyGroupName + ".EditStudyNotes";

    public const string RestrictedToOwnStudiesOnly = StudyGroupName + ".RestrictedToOwnStudiesOnly";

    public const string CanAssignStudyToUser = StudyGroupName + ".CanAssignStudyToUser";
    public const string CanClearAssignedUser = StudyGroupName + ".CanClearAssignedUser";
    public const string CanReferStudyToUser = StudyGroupName + ".CanReferStudyToUser";

  
    public const string CanUploadStudy = StudyGroupName + ".CanUploadStudy";
    public const string ExportSelfTransactionsOnly = StudyGroupName + ".ExportSelfTransactionsOnly";
    public const string CanChangePriority = StudyGroupName + ".CanChangePriority";
    public const string AllowBulkDownloadingReports = StudyGroupName + ".AllowBulkDownloadingReports";
    public const string AllowShowCopyStudyDownloadLinkIcon = StudyGroupName + ".AllowShowCopyStudyDownloadLinkIcon";
    public const string CanShowVersions = StudyGroupName + ".CanShowVersions";
    public const string CanSuspendStudy = StudyGroupName + ".CanSuspendStudy";
    public const string CanUnSuspendStudy = StudyGroupName + ".CanUnSuspendStudy";
    public const string CanAddEditDiagnosis = StudyGroupName + ".CanAddEditDiagnosis";
    public const string CanConsultAnotherDoctor = StudyGroupName + ".CanConsultAnotherDoctor";
    public const string CanDeleteDicom = StudyGroupName + ".CanDeleteDicom";
    public const string CanMergeStudies = StudyGroupName + ".CanMergeStudies";
    public const string CanSplitStudies = StudyGroupName + ".CanSplitStudies";
    public const string ShowAIColumns = StudyGroupName + ".ShowAIColumns";
    public const string ShowAiFindingsColumn = StudyGroupName + ".ShowAiFindingsColumn";

    /// <summary>
    /// The patient-portal sub-prefix is "Pacs.study.PatientPortal", and the CanSend* and
    /// CanOverrideDicomEligibility names extend it. For example, CanSendReportsOnly is
    /// "Pacs.study.PatientPortal.CanSendReportsOnly".
    /// </summary>
    public const string StudyPatientPortalGroupName = StudyGroupName + ".PatientPortal";

    public const string CanSendToNonPaidPatients = StudyPatientPortalGroupName + ".CanSendToNonPaidPatients";
    public const string CanSendToPaidPatients = StudyPatientPortalGroupName + ".CanSendToPaidPatients";
    public const string CanReSendStudy = StudyPatientPortalGroupName + ".CanReSendStudy";
    public const string CanSendDicomAndReports = StudyPatientPortalGroupName + ".CanSendDicomAndReports";
    public const string CanSendReportsOnly = StudyPatientPortalGroupName + ".CanSendReportsOnly";
    public const string CanSendToPhyscian = StudyPatientPortalGroupName + ".CanSendToPhyscian";
    public const string CanOverrideDicomEligibility = StudyPatientPortalGroupName + ".CanOverrideDicomEligibility";
    /// <summary>
    /// ViewerGroupName is "Pacs.study.Viewer", but the two viewer names that follow are built from
    /// StudyGroupName. Their values are "Pacs.study.WebViewer" and "Pacs.study.AdvancedViewer",
    /// without the ".Viewer" segment.
    /// </summary>
    public const string ViewerGroupName = StudyGroupName + ".Viewer";
    public const string PacsWebViewer = StudyGroupName + ".WebViewer";
    public const string PacsAdvancedViewer = StudyGroupName + ".AdvancedViewer";

    /// <summary>
    /// The file names below also use StudyGroupName, which gives "Pacs.study.UploadFiles" rather
    /// than a name under "Pacs.study.Files".
    /// </summary>
    public const string FilesGroupName = StudyGroupName + ".Files";

    public const string UploadFiles = StudyGroupName +  ".UploadFiles";

    public const string DownloadFiles = StudyGroupName +  ".DownloadFiles";

    public const string DeleteFiles = StudyGroupName +  ".DeleteFiles";

    //Branches

    public const string BranchesGroupName = GroupName + ".Branchs";
    /// <summary>
    /// BranchesGroupName is "Pacs.Branchs", so these evaluate to "Pacs.Branchs.Add",
    /// "Pacs.Branchs.Edit" and "Pacs.Branchs.Delete".
    /// </summary>
    public const string BranchesAdd = BranchesGroupName + ".Add";
    public const string BranchesEdit = BranchesGroupName + ".Edit";
    public const string BranchesDelete = BranchesGroupName + ".Delete";

    //Diagnosis

    public const string DiagnosisGroupName = GroupName + ".Diagnosis";
    /// <summary>
    /// These evaluate to "Pacs.Diagnosis.Add", "Pacs.Diagnosis.Edit" and "Pacs.Diagnosis.Delete".
    /// </summary>
    public const string DiagnosisAdd = DiagnosisGroupName + ".Add";
    public const string DiagnosisEdit = DiagnosisGroupName + ".Edit";
    public const string DiagnosisDelete = DiagnosisGroupName + ".Delete";

    //AutoAssignPerformingPhysician

    public const string AutoAssignPerformingPhysicianGroupName = GroupName + ".AutoAssignPerformingPhysician";
    /// <summary>
    /// These evaluate to "Pacs.AutoAssignPerformingPhysician" followed by ".Add", ".Edit" or
    /// ".Delete".
    /// </summary>
    public const string AutoAssignPerformingPhysicianAdd = AutoAssignPerformingPhysicianGroupName + ".Add";
    public const string AutoAssignPerformingPhysicianEdit = AutoAssignPerformingPhysicianGroupName + ".Edit";
    public const string AutoAssignPerformingPhysicianDelete = AutoAssignPerformingPhysicianGroupName + ".Delete";

    //Reporting

    public const string ReportingGroupName = GroupName + "Reporting";
    /// <summary>
    /// ReportingGroupName above is GroupName + "Reporting" with no dot, which gives
    /// "PacsReporting". This constant is therefore "PacsReporting.ReportingActions", and
    /// ReportAction is "PacsReporting.ReportingActions.ReportAction".
    /// </summary>
    public const string ReportingActionsGroup = ReportingGroupName + ".ReportingActions";
    public const string ReportAction = ReportingActionsGroup + ".ReportAction";
    public const string VerifyAction = ReportingActionsGroup + ".VerifyAction";
    public const string ReportAndVerifyAction = ReportingActionsGroup + ".ReportAndVerifyAction";
    public const string ReVerifyAction = ReportingActionsGroup + ".ReVerifyAction";
    
    /// <summary>
    /// These attach directly to "PacsReporting", one level above the action names. For example,
    /// OpenFullyPaid is "PacsReporting.OpenFullyPaid".
    /// </summary>
    public const string OpenReadyForDelivery = ReportingGroupName + ".OpenReadyForDelivery";
    public const string OpenNonReadyForDelivery = ReportingGroupName + ".OpenNonReadyForDelivery";
        public const string OpenFullyPaid = ReportingGroupName + ".OpenFullyPaid";
    public const string OpenNonFullyPaid = ReportingGroupName + ".OpenNonFullyPaid";
    public const string AlertForPaymentStatus = ReportingGroupName + ".AlertForPaymentStatus";
    public const string RollbackOwnReport = ReportingGroupName + ".RollbackOwnReport";
    public const string RollbackAnyReport = ReportingGroupName + ".RollbackAnyReport";
    public const string CanWriteReport = ReportingGroupName + ".CanWriteReport";
    public const string CanOpenReportEditor = ReportingGroupName + ".CanOpenReportEditor";
    public const string CanViewTemplates = ReportingGroupName + ".CanViewTemplates";

    //Statistics
    public const string StatisticsGroupName = "Statistics";

    /// <summary>
    /// Statistics names have no "Pacs" prefix; they are "Statistics.DashboardPage" and
    /// "Statistics.Turnaround".
    /// </summary>
    public const string DashboardPage = StatisticsGroupName + ".DashboardPage";

    public const string Turnaround = StatisticsGroupName + ".Turnaround";


    //Template
    public const string TemplateGroupName = "Template";
    /// <summary>
    /// The template names do not extend TemplateGroupName, which only names the group.
    /// User-template names start with "UserTemplate", for example "UserTemplate.View".
    /// </summary>
    public const string UserTemplateGroupName = "UserTemplate";
    public const string UserTemplateView = UserTemplateGroupName + ".View";
    public const string UserTemplateModify = UserTemplateGroupName + ".Modify";

    /// <summary>
    /// Institution names extend the user-template prefix, for example
    /// "UserTemplate.InstitutionTemplate.View".
    /// </summary>
    public const string InstitutionTemplateGroupName = UserTemplateGroupName + ".InstitutionTemplate";
    public const string InstitutionTemplateView = InstitutionTemplateGroupName + ".View";
    public const string InstitutionTemplateModify = InstitutionTemplateGroupName + ".Modify";

    /// <summary>
    /// Tenant-template names have their own root, giving "TenantTemplate.View" and
    /// "TenantTemplate.Modify".
    /// </summary>
    public const string TenantTemplateGroupName = "TenantTemplate";
    public const string TenantTemplateView = TenantTemplateGroupName + ".View";
    public const string TenantTemplateModify = TenantTemplateGroupName + ".Modify";

    //PatientPortal
    public const string PatientPortalGroupName = "PatientPortal";

    /// <summary>
    /// This top-level prefix is distinct from the study-level "Pacs.study.PatientPortal". This
    /// constant evaluates to "PatientPortal.ShowPatientPortalMenu".
    /// </summary>
    public const string ShowPatientPortalMenu = PatientPortalGroupName + ".ShowPatientPortalMenu";

    public const string ShowPatientPortalIcon = PatientPortalGroupName +  ".ShowPatientPortalIcon";

    public const string CanChangePatientPassword = PatientPortalGroupName +  ".CanChangePatientPassword";

    public const string CanOpensThePatientPortalDirectory =PatientPortalGroupName+ ".CanOpensThePatientPortalDirectory";

    //AuditLogs
    public const string AuditLogsGroupName = "AuditLogs";

    /// <summary>
    /// Audit-log names start with "AuditLogs" and carry no "Pacs" prefix, for example
    /// "AuditLogs.CanShowAuditLogs".
    /// </summary>
    public const string CanShowAuditLogs = AuditLogsGroupName + ".CanShowAuditLogs";

    public const string CanShowBranchLogs = AuditLogsGroupName + ".CanShowBranchLogs";

    public const string CanShowSysytemUserLogs = AuditLogsGroupName + ".CanShowSysytemUserLogs";

    /// <summary>
    /// This name sits directly under the root prefix as "Pacs.EnforceBranchSwitch".
    /// </summary>
    public const string EnforceBranchSwitch = GroupName + ".EnforceBranchSwitch";

    //Subscription
    public const string SubscriptionGroupName = StudyGroupName  + ".Subscription";
    /// <summary>
    /// The subscription prefix sits under the study prefix, so SubscribeToStudy is
    /// "Pacs.study.Subscription.SubscribeToStudy".
    /// </summary>
    public const string SubscribeToStudy = SubscriptionGroupName + ".SubscribeToStudy";
    public const string SubscribeToArrival = SubscriptionGroupName + ".SubscribeToArrival";




    /// <summary>
    /// GetAll reads the public constants of this type, and of any nested types, through reflection.
    /// It does not filter the result, so group and prefix values such as "Pacs", "Statistics" and
    /// "Template" are included alongside permission names.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(PacsPermissions));
    }
}
