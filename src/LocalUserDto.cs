/*
 * Transfer object for a local user, keyed by Guid through EntityDto; every field is nullable, so
 * consumers must handle missing values.
 */
using Volo.Abp.Application.Dtos;

namespace Melteria.Pacs;

public class LocalUserDto : EntityDto<Guid>
{
    public string? UserName { get; set; }
    public string? Name { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? PhoneNumber { get; set; }
    public bool? IsActive { get; set; }
}
