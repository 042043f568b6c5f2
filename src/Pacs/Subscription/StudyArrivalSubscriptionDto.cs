/*
 * Returns an arrival subscription's id together with its branch and modality filters.
 */
using System;
using System.Collections.Generic;

namespace Melteria.Pacs.Pacs.Subscription;
public class StudyArrivalSubscriptionDto
{
    public Guid Id { get; set; }
    /// <summary>
    /// Both lists start empty but are declared nullable, so a null can still be assigned to them.
    /// </summary>
    public List<Guid>? BranchIds { get; set; } = [];
    public List<string>? Modalities { get; set; } = [];
}
