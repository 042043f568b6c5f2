/*
 * Paged, sorted mediator query for the log entries of one local user.
 */
using Melteria.Pacs;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;

public class GetLocalUserLogListQuery : PagedAndSortedResultRequestDto, Mediator.IQuery<PagedResultDto<LocalUserLogDto>>
{
    public Guid LocalUserId { get; set; }
}
