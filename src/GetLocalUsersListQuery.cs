/*
 * Paged, sorted mediator query for local users, filtered by optional search text.
 */
using Melteria.Pacs;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;

public class GetLocalUsersListQuery : PagedAndSortedResultRequestDto, Mediator.IQuery<PagedResultDto<LocalUserDto>>
{
    public string? SearchInput { get; set; }
    /// <summary>
    /// The filter is on by default unless a caller sets it to false.
    /// </summary>
    public bool OnlyMedicalStaff { get; set; } = true;
}
