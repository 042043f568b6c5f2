/*
 * Two serializable job argument types: one names a DICOM study, the other wraps a patient-portal
 * send command, and both carry an optional tenant id.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Melteria.Pacs.JobArgs;

[Serializable]
public class DeleteAnonymizedCopyJobArgs
{
    /// <summary>
    /// A string, unlike the Guid study ids in the other job argument types.
    /// </summary>
    public string DicomStudyId { get; set; }
    public Guid? TenantId { get; set; }
}

[Serializable]
public class SendToPortalJobArgs
{
    public SendDicomToPatientPortalCommand SendToPatientPortalCommand { get; set; }
    public Guid? TenantId { get; set; }
}
