/*
 * Carries new branch and modality filters for an arrival subscription; either list may be null.
 */
using System;
using System.Collections.Generic;

namespace Melteria.Pacs.Pacs.Subscription;

public record UpdateArrivalSubscriptionCommand(List<Guid>? BranchIds,
   List<string>? Modalities);
