/*
 * Asks a given user for a consult on a study, with a message that may be null.
 */
using System;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Pacs.Consult;

public record RequestConsultCommand(Guid StudyId, Guid ToUserId, string? Message);
