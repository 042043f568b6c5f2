/*
 * An event record naming a deleted branch by id, with an optional tenant.
 */
using Volo.Abp.EventBus;

namespace Melteria.Pacs.EventArgs;

[EventName("PacsBranchDeletedEventEto")]
public record PacsBranchDeletedEventEto(Guid? TenantId, Guid BranchId);
