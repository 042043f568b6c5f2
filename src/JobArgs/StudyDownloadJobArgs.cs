/*
 * Serializable job arguments naming a download request by id, with an optional tenant id.
 */
using System;
using Volo.Abp.MultiTenancy;

namespace Melteria.Pacs.JobArgs;

[Serializable]
public class StudyDownloadJobArgs
{
    public Guid RequestId { get; set; }
    public Guid? TenantId { get; set; }
}
