/*
 * Mediator command carrying patient contact details and option flags; both override flags default
 * to false, and WithDicom and WithReport default to null.
 */
using System;

namespace Melteria.Pacs
{
    public record SendDicomToPatientPortalCommand(Guid StudyId, string PatientMobile, string PatientEmail, bool UpdateOldData, bool OverrideSent = false, bool OverrideDicomEligibility = false, bool? WithDicom = null, bool? WithReport = null) : Mediator.ICommand<FluentResults.Result>;
}
