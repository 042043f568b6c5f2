/*
 * Serializable job arguments naming a retrieval request by id, with an optional tenant id.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Melteria.Pacs.JobArgs;

[Serializable]
public class StudyRetrievalJobArgs
{
    public Guid RequestId { get; set; }
    public Guid? TenantId { get; set; }
}
