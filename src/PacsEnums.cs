namespace Melteria.Pacs;

// The PACS enums that the contracts carry. Only the members that the contracts name are listed.

public enum StudyStatus
{
}

public enum PaymentStatus
{
    Unpaid
}

public enum PriorityStatus
{
    Normal
}

public enum LateralityEnum
{
    NotSet
}

public enum ReportStatusEnum
{
}

public enum StudyActionType
{
}

public enum LocalUserActionType
{
}

public enum BackupChangeKind
{
}

public enum AiResultEnum
{
}

public enum AiValidationStatusEnum
{
}

public enum AiFindingsStatusEnum
{
}

public enum MultiRegionStatusEnum
{
}
