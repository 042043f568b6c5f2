/*
 * Mediator query asking whether the listed source studies can merge into one destination study.
 */
using FluentResults;
using Mediator;
using System;
using System.Collections.Generic;

namespace Melteria.Pacs;

public record class ValidateMergeStudiesQuery(List<Guid> SourceStudyIds,Guid DestinationStudyId) : IQuery<Result<MergeStudiesValidationDto>>;
