using Mediator;

namespace Melteria.Pacs
{
    /// <summary>
    /// Command to delete a DICOM study
    /// </summary>
    public record DeleteDicomCommand (string StudyId) : ICommand<FluentResults.Result>;
}
