/*
 * Plain data classes that the JSON bodies of Orthanc's REST API are read into and written from:
 * resource descriptions, statistics, the change log, and the bodies of find, anonymize, merge,
 * split and upload. They hold no logic. Every string and collection starts empty rather than null,
 * so a key absent from an answer leaves an empty value instead of null.
 */
using System.Text.Json.Serialization;

namespace Melteria.Pacs;

// The JSON of Orthanc's REST API that the Orthanc clients carry. Orthanc's keys are PascalCase and
// case-sensitive, so every key that is sent is named as Orthanc spells it.

public class GetStudyResponse
{
    [JsonPropertyName("ID")]
    public string Id { get; set; } = string.Empty;
    /// <summary>
    /// Keyed by Orthanc's tag names, such as StudyDescription. A tag the server leaves out is
    /// absent here, and indexing it throws KeyNotFoundException.
    /// </summary>
    public Dictionary<string, string> MainDicomTags { get; set; } = [];
    public Dictionary<string, string> PatientMainDicomTags { get; set; } = [];
    /// <summary>
    /// The tags asked for by requestedTags; servers older than 1.11 ignore the request and leave it
    /// empty.
    /// </summary>
    public Dictionary<string, string> RequestedTags { get; set; } = [];
    public string ParentPatient { get; set; } = string.Empty;
    public List<string> Series { get; set; } = [];
    public bool IsStable { get; set; }
    /// <summary>
    /// Kept as the raw string that Orthanc sends; nothing here parses it into a date.
    /// </summary>
    public string LastUpdate { get; set; } = string.Empty;
}

public class GetSeriesResponse
{
    [JsonPropertyName("ID")]
    public string Id { get; set; } = string.Empty;
    /// <summary>
    /// Unlike a study's tags, a series' main tags are a fixed class. With System.Text.Json's
    /// default settings, tags other than these five are dropped on reading.
    /// </summary>
    public ChildSeriesMainDicomTags MainDicomTags { get; set; } = new();
    public string ParentStudy { get; set; } = string.Empty;
    public List<string> Instances { get; set; } = [];
}

/// <summary>
/// Adds nothing to GetSeriesResponse; only the type name differs.
/// </summary>
public class GetChildSeriesResponse : GetSeriesResponse
{
}

public class ChildSeriesMainDicomTags
{
    public string? Modality { get; set; }
    public string? SeriesInstanceUID { get; set; }
    public string? SeriesNumber { get; set; }
    public string? SeriesDescription { get; set; }
    public string? BodyPartExamined { get; set; }
}

public class GetChildInstancesResponse
{
    [JsonPropertyName("ID")]
    public string Id { get; set; } = string.Empty;
    public Dictionary<string, string> MainDicomTags { get; set; } = [];
    public string ParentSeries { get; set; } = string.Empty;
    public long FileSize { get; set; }
}

/// <summary>
/// Orthanc sends the two sizes as strings of digits; they are read as numbers.
/// </summary>
public class GetSeriesStatisticsResponse
{
    public long CountInstances { get; set; }
    /// <summary>
    /// Reading the quoted sizes into long relies on the serializer allowing numbers from strings.
    /// System.Text.Json's web defaults allow this; its plain defaults do not.
    /// </summary>
    public long DiskSize { get; set; }
    public long UncompressedSize { get; set; }
}

public class GetStudyStatisticsResponse : GetSeriesStatisticsResponse
{
    public long CountSeries { get; set; }
}

public class OrthancChanges
{
    public List<OrthancChange> Changes { get; set; } = [];
    /// <summary>
    /// Done tells whether the log had nothing after Last. To read the whole log, pass Last as the
    /// next since until Done is true. For example, since 0 with limit 100 gives Last 100, so the
    /// next call uses since 100.
    /// </summary>
    public bool Done { get; set; }
    public int Last { get; set; }
}

public class OrthancChange
{
    public int Seq { get; set; }
    public string ChangeType { get; set; } = string.Empty;
    public string ResourceType { get; set; } = string.Empty;
    [JsonPropertyName("ID")]
    public string Id { get; set; } = string.Empty;
    public string Date { get; set; } = string.Empty;
}

/// <summary>
/// A search of /tools/find. The clients read whole studies back, so answers are expanded; a Limit
/// and Since of 0 leave the answer uncut.
/// </summary>
public class OrthancFindRequest
{
    [JsonPropertyName("Level")]
    public string Level { get; set; } = string.Empty;
    [JsonPropertyName("Query")]
    public Dictionary<string, string> Query { get; set; } = [];
    [JsonPropertyName("Expand")]
    public bool Expand { get; set; } = true;
    [JsonPropertyName("Limit")]
    public int Limit { get; set; }
    [JsonPropertyName("Since")]
    public int Since { get; set; }
}

public class OrthancAnonymizeRequest
{
    [JsonPropertyName("Replace")]
    public Dictionary<string, string> Replace { get; set; } = [];
    [JsonPropertyName("Keep")]
    public List<string> Keep { get; set; } = [];
    [JsonPropertyName("Remove")]
    public List<string> Remove { get; set; } = [];
}

public class OrthancAnonymizeResponse
{
    [JsonPropertyName("ID")]
    public string Id { get; set; } = string.Empty;
    /// <summary>
    /// The anonymized copy is a new resource, and these are its id and its new patient id.
    /// </summary>
    [JsonPropertyName("PatientID")]
    public string PatientId { get; set; } = string.Empty;
}

public class OrthancMergeRequest
{
    [JsonPropertyName("Resources")]
    public List<string> Resources { get; set; } = [];
    [JsonPropertyName("KeepSource")]
    public bool KeepSource { get; set; }
}

public class OrthancSplitRequest
{
    [JsonPropertyName("Series")]
    public List<string> Series { get; set; } = [];
    [JsonPropertyName("KeepSource")]
    public bool KeepSource { get; set; }
}

public class OrthancMergeResponse
{
    public string TargetStudy { get; set; } = string.Empty;
    public int InstancesCount { get; set; }
    public int FailedInstancesCount { get; set; }
}

public class OrthancSplitResponse : OrthancMergeResponse
{
}

public class OrthancUploadInstanceResponse
{
    [JsonPropertyName("ID")]
    public string Id { get; set; } = string.Empty;
    /// <summary>
    /// Orthanc's outcome word, for example "Success", or "AlreadyStored" for a file it already
    /// holds.
    /// </summary>
    public string Status { get; set; } = string.Empty;
    public string ParentPatient { get; set; } = string.Empty;
    public string ParentStudy { get; set; } = string.Empty;
    public string ParentSeries { get; set; } = string.Empty;
}
