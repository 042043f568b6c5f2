/*
 * Request and response types of the PACS application services, grouped by area: branches and their
 * log, diagnoses, AutoAssignPerformingPhysician, files, tokens and studies. None declares a member
 * of its own. The list queries get SkipCount, MaxResultCount and Sorting from their base, and the
 * rest are empty.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;

// The inputs and outputs of the PACS application services. The application layer fills them; the
// list queries page and sort through the ABP base request.

#region Branch
public class BranchDto
{
}

public class CreateBranchDto
{
}

public class UpdateBranchDto
{
}

public class GetBranchesListQuery : PagedAndSortedResultRequestDto
{
}

public class GetBranchLogQuery : PagedAndSortedResultRequestDto
{
}

public class BranchLogDto
{
}
#endregion

#region Diagnosis
public class DiagnosisDto
{
}

public class CreateDiagnosisDto
{
}

public class UpdateDiagnosisDto
{
}

public class GetDiagnosisListQuery : PagedAndSortedResultRequestDto
{
}
#endregion

#region AutoAssignPerformingPhysician
public class AutoAssignPerformingPhysicianDto
{
}

public class CreateAutoAssignPerformingPhysicianDto
{
}

public class UpdateAutoAssignPerformingPhysicianDto
{
}

public class GetAutoAssignPerformingPhysicianListQuery : PagedAndSortedResultRequestDto
{
}
#endregion

#region Files
public class FilesDto
{
}

/// <summary>
/// Though its name ends in Dto, this is a paging query like the Get...Query types.
/// </summary>
public class GetFilesListDto : PagedAndSortedResultRequestDto
{
}

public class CreateUpdateFilesDto
{
}

public class FileUploadDto
{
}
#endregion

#region Tokens
public class GetDownloadUrlRequest
{
}

public class GetDownloadUrlResponse
{
}

public class GetUploadUrlRequest
{
}

public class GetUploadUrlResponse
{
}

public class GetViewTokenRequest
{
}

public class GetViewTokenResponse
{
}
#endregion

#region Study
public class SplitAssignmentDto
{
}

public class SplitStudyPlanDto
{
}

public class StudyDownloadRequestDto
{
}

public class StudyDownloadStatusDto
{
}

public class StudyRetrievalStatusDto
{
}
#endregion
