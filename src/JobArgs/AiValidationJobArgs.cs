/*
 * Serializable job arguments carrying a study id, the acting user's id and an optional tenant id.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Melteria.Pacs.JobArgs;


[Serializable]
public class AiValidationJobArgs
{
    public Guid StudyId { get; set; }
    public Guid ActionMakerUserId { get; set; }

    public Guid? TenantId { get; set; }
}
