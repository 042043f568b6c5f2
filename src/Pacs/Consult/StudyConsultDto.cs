/*
 * Describes one study consult for display: the sender and recipient ids, the creation time and an
 * optional read time, with study, patient and sender details as text.
 */
using Melteria.Shared.Domain.Shared;
using System;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Pacs.Consult;
public class StudyConsultDto
{
    public Guid Id { get; set; }
    public Guid StudyId { get; set; }
    public Guid FromUserId { get; set; }
    public Guid ToUserId { get; set; }
    public DateTime CreationTime { get; set; }
    public DateTime? ReadTime { get; set; }
    /// <summary>
    /// The string fields default to empty rather than null, so an unset value reads as empty text.
    /// </summary>
    public string StudyCode { get; set; } = string.Empty;
    public string PatientName { get; set; } = string.Empty;
    public string Modality { get; set; } = string.Empty;
    public string FromUserName { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
}
