/*
 * Describes one file attached to a study; StudyDto exposes a read-only collection of these as
 * StudyFiles.
 */
namespace Melteria.Pacs
{
    public class StudyFileDto
    {
        public required string FilePath { get; set; }
        public required string OriginalName { get; set; }
        public required string ContentType { get; set; }
        /// <summary>
        /// Nullable, unlike the three required strings that must be set when an instance is
        /// created.
        /// </summary>
        public DateTime? UploadedAt { get; set; }
    }
}
