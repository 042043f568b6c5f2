/*
 * Mediator query for one study's log entries; paging and sorting fields come from
 * PagedAndSortedResultRequestDto.
 */
using Mediator;
using System;
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs
{
    public class GetStudyLogQuery : PagedAndSortedResultRequestDto, IQuery<Volo.Abp.Application.Dtos.PagedResultDto<StudyLogDto>>
    {
        public Guid StudyId { get; set; }
    }
}
