using System;
using Volo.Abp.EventBus;

namespace Melteria.Pacs.EventArgs;

/// <summary>
/// ETO fired when a Pacs branch is created.
/// </summary>
[EventName("PacsBranchCreatedEto")]
public record PacsBranchCreatedEto(
        Guid? TenantId,
        Guid BranchId,
        string Code,
        string Name
    );
