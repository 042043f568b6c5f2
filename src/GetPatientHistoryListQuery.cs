/*
 * Mediator query answered with one page of PatientHistoryStudyDto; its paging and sorting fields
 * come from the ABP base class.
 */
using Mediator;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;

public class GetPatientHistoryListQuery : PagedAndSortedResultRequestDto, IQuery<PagedResultDto<PatientHistoryStudyDto>>
{
    public string? PatientId { get; set; }
}
