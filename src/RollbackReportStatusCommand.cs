using FluentResults;
using Mediator;

namespace Melteria.Pacs;

/// <summary>
/// Command to clear report verification/re-verification/reporting for a study (admin rollback).
/// </summary>
public record RollbackReportStatusCommand(Guid StudyId) : ICommand<Result>;
