/*
 * Requests a study-arrival subscription filtered by branch ids and modalities, where either list
 * may be null.
 */
using Mediator;
using Melteria.Pacs.Pacs.Subscription;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Services;

namespace Melteria.Pacs.Pacs.Subscription;

public record CreateArrivalSubscriptionCommand(List<Guid>? BranchIds,
   List<string>? Modalities);
