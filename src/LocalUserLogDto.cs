/*
 * Immutable positional record for one logged action on a local user, with who performed it and
 * when.
 */
namespace Melteria.Pacs;

public record LocalUserLogDto(
    Guid UserId,
    string UserName,
    string Name,
    string Surname,
    string? Email,
    string? PhoneNumber,
    bool? IsActive,
    Guid? CreatorId,
    string? CreatorUserName,
    LocalUserActionType Action,
    string ActionDescription,
    DateTime CreationDate);
