/*
 * The event payload for sending a patient's study and report, with patient contact details and
 * payment figures. WithDicom and WithReport pick whether the DICOM data, the report or both go.
 */
using Volo.Abp.EventBus;

namespace Melteria.Pacs.EventArgs;

[EventName("SendPatientReportsEto")]
public class SendPatientReportsEto
{
    public string DicomStudyId { get; set; }
    public string DicomPatientId { get; set; }
    public Guid? TenantId { get; set; }
    public bool WithDicom { get; set; }
    public bool WithReport { get; set; }
    /// <summary>
    /// The string properties here have no defaults, so any left unset are null.
    /// </summary>
    public string ReportFilePath { get; set; }
    public string PatientId { get; set; }
    public string PatientName { get; set; }
    public string PatientSex { get; set; }
    public string SecondaryLanguagePatientName { get; set; }
    public string PatientMobile { get; set; }
    public string PatientEmail { get; set; }
    /// <summary>
    /// Age is kept as text, not as a number.
    /// </summary>
    public string PatientAge { get; set; }
    /// <summary>
    /// A Guid id, apart from the string identifiers DicomStudyId and InternalStudyId.
    /// </summary>
    public Guid StudyId { get; set; }
    public string InternalStudyId { get; set; }
    public string Branch { get; set; }
    public string StudyDescription { get; set; }
    public DateTime StudyDate { get; set; }
    public string Modality { get; set; }
    public string ReferringPhysician { get; set; }
    public PaymentStatus PaymentStatus { get; set; }
    public decimal TotalPayment { get; set; }
    public decimal RemainingAmount { get; set; }
    public Guid? CreationUserId { get; set; }
}
