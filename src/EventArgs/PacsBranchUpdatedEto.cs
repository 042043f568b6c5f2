/*
 * An event record with a branch's tenant, id, code and name.
 */
using Volo.Abp.EventBus;

namespace Melteria.Pacs.EventArgs;

[EventName("PacsBranchUpdatedEto")]
public record PacsBranchUpdatedEto(
    Guid? TenantId,
    Guid BranchId,
    string Code,
    string Name);
