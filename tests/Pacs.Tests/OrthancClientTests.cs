/*
 * Tests the Refit client IOrthancClient against the one Orthanc server that the OrthancCollection
 * fixture shares. Each test makes a DICOM file with the fixture and uploads it through the client.
 * It then reads, searches, streams or changes the resulting study, series and instance with the
 * client's other calls. Because the server is shared, each test uses its own patient IDs and
 * checks only what it uploaded.
 */
using System.Net;
using Melteria.Pacs;
using Refit;

namespace Pacs.Tests;

/// <summary>
/// IOrthancClient, the central image server's Refit client, against a real Orthanc.
/// </summary>
[Collection(OrthancCollection.Name)]
public class OrthancClientTests(OrthancFixture orthanc)
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each test gets its own client built
    /// from the fixture's URL.
    /// </summary>
    private readonly IOrthancClient _client = RestService.For<IOrthancClient>(orthanc.Url);

    /// <summary>
    /// The fixture removes its generated instance from the server, so this upload is what stores
    /// it. The response's instance, series and study IDs drive the rest of each test.
    /// </summary>
    private async Task<OrthancUploadInstanceResponse> UploadAsync(string patientId, string description, string modality = "CR")
    {
        using var dicom = new MemoryStream(await orthanc.CreateDicomAsync(patientId, description, modality));
        return await _client.UploadInstanceAsync(dicom);
    }

    [Fact]
    public async Task An_uploaded_instance_reads_back_through_its_study_series_and_instances()
    {
        var uploaded = await UploadAsync("READ-1", "Chest PA", "DX");
        Assert.Equal("Success", uploaded.Status);

        var study = await _client.GetStudyAsync(uploaded.ParentStudy);
        Assert.Equal(uploaded.ParentStudy, study.Id);
        Assert.Equal("READ-1", study.PatientMainDicomTags["PatientID"]);
        Assert.Equal("Chest PA", study.MainDicomTags["StudyDescription"]);
        // The study must list exactly one series, the parent series of the uploaded instance.
        Assert.Equal([uploaded.ParentSeries], study.Series);
        Assert.Empty(study.RequestedTags); // Orthanc 1.10.1 ignores requestedTags

        Assert.Equal("DX", (await _client.GetSeriesAsync(uploaded.ParentSeries)).MainDicomTags.Modality);
        var childSeries = Assert.Single(await _client.GetChildSeriesAsync(uploaded.ParentStudy));
        Assert.Equal("DX", childSeries.MainDicomTags.Modality);
        Assert.Equal([uploaded.Id], childSeries.Instances);
        // Child instances are asked for by study ID, so this gathers instances across all of the
        // study's series; here there is just one.
        var instance = Assert.Single(await _client.GetChildInstancesAsync(uploaded.ParentStudy));
        Assert.Equal(uploaded.Id, instance.Id);
        Assert.Equal(uploaded.ParentSeries, instance.ParentSeries);

        Assert.Equal(uploaded.ParentStudy, (await _client.GetStudyByInstanceIdAsync(uploaded.Id)).Id);
        Assert.Equal(uploaded.ParentStudy, (await _client.GetStudyBySeriesIdAsync(uploaded.ParentSeries)).Id);

        var studyStatistics = await _client.GetStudyStatisticsAsync(uploaded.ParentStudy);
        // The tuple checks both counts in one assertion: one series holding one instance.
        Assert.Equal((1, 1), (studyStatistics.CountSeries, studyStatistics.CountInstances));
        // With a single instance, the study's disk size is expected to equal that instance's file
        // size.
        Assert.Equal(instance.FileSize, studyStatistics.DiskSize);
        var seriesStatistics = await _client.GetSeriesStatisticsAsync(uploaded.ParentSeries);
        Assert.Equal(1, seriesStatistics.CountInstances);
        Assert.True(seriesStatistics.UncompressedSize > 0);

        Assert.Contains("LastUpdate", await _client.GetSeriesMetaDataListAsync(uploaded.ParentSeries));
        // The LastUpdate value is expected as eight digits, a "T", then six digits.
        Assert.Matches(@"^\d{8}T\d{6}$", await _client.GetSeriesMetaDataAsync(uploaded.ParentSeries, "LastUpdate"));
    }

    [Fact]
    public async Task Finding_by_patient_id_gives_that_patients_study_alone()
    {
        var mine = await UploadAsync("FIND-1", "Knee");
        // The second study has the same description but a different patient, so only filtering by
        // PatientID can return exactly one study.
        var other = await UploadAsync("FIND-2", "Knee");

        // Query is filled through a nested initializer, which sets the key on the request's
        // existing dictionary.
        var found = await _client.FindStudiesAsync(new OrthancFindRequest { Level = "Study", Query = { ["PatientID"] = "FIND-1" } });

        var study = Assert.Single(found);
        Assert.Equal(mine.ParentStudy, study.Id);
        Assert.Equal("Knee", study.MainDicomTags["StudyDescription"]);
        // The list holds every study on the shared server, including other tests' studies, so only
        // containment is checked.
        var all = await _client.GetAllStudyIdsAsync();
        Assert.Contains(mine.ParentStudy, all);
        Assert.Contains(other.ParentStudy, all);
    }

    [Fact]
    public async Task The_change_feed_since_the_last_change_seen_gives_only_later_changes()
    {
        await UploadAsync("CHANGES-1", "Hand");
        // This reads up to 100 changes from the start of the feed. The returned Last is then
        // passed as "since" for the next read.
        var first = await _client.GetOrthancChangesAsync(100, 0);
        Assert.NotEmpty(first.Changes);

        var uploaded = await UploadAsync("CHANGES-2", "Hand");
        var later = await _client.GetOrthancChangesAsync(100, first.Last);

        Assert.All(later.Changes, change => Assert.True(change.Seq > first.Last));
        Assert.Contains(later.Changes, change => change.ChangeType == "NewStudy" && change.Id == uploaded.ParentStudy);
        // No sequence number from the first page may appear again in the later page.
        Assert.DoesNotContain(later.Changes, change => first.Changes.Any(seen => seen.Seq == change.Seq));
    }

    [Fact]
    public async Task An_instance_renders_as_png_and_a_study_downloads_as_zip()
    {
        var uploaded = await UploadAsync("STREAM-1", "Foot");

        await using var png = await _client.GetRenderedInstanceAsync(uploaded.Id);
        // Every PNG starts with byte 0x89 followed by "PNG".
        Assert.Equal([0x89, (byte)'P', (byte)'N', (byte)'G'], await ReadStartAsync(png, 4));
        await using var zip = await _client.GetStudyArchiveAsync(uploaded.ParentStudy);
        // A ZIP archive starts with "PK" followed by bytes 3 and 4.
        Assert.Equal([(byte)'P', (byte)'K', 3, 4], await ReadStartAsync(zip, 4));
    }

    [Fact]
    public async Task Anonymizing_merging_splitting_and_deleting_change_the_studies_on_the_server()
    {
        var source = await UploadAsync("MODIFY-1", "Spine", "CT");
        // Anonymizing creates a new study under a new patient, and the source study stays
        // readable.
        var anonymized = await _client.AnonymizeStudyAsync(source.ParentStudy, new OrthancAnonymizeRequest());
        Assert.NotEqual(source.ParentStudy, anonymized.Id);
        var anonymous = await _client.GetStudyAsync(anonymized.Id);
        Assert.Equal(anonymized.PatientId, anonymous.ParentPatient);
        Assert.NotEqual("MODIFY-1", anonymous.PatientMainDicomTags["PatientID"]);
        Assert.Equal(source.ParentStudy, (await _client.GetStudyAsync(source.ParentStudy)).Id);

        // This uploads a second study for the same patient ID with modality MR, to merge into the
        // CT study.
        var other = await UploadAsync("MODIFY-1", "Spine, second visit", "MR");
        // Merging moves the other study's one instance into the source study. The emptied study
        // then no longer exists, as the next assertions show.
        var merged = await _client.MergeStudiesAsync(source.ParentStudy, new OrthancMergeRequest { Resources = [other.ParentStudy] });
        Assert.Equal((source.ParentStudy, 1, 0), (merged.TargetStudy, merged.InstancesCount, merged.FailedInstancesCount));
        var series = await _client.GetChildSeriesAsync(source.ParentStudy);
        Assert.Equal(["CT", "MR"], series.Select(s => s.MainDicomTags.Modality).Order());
        await Assert.ThrowsAsync<ApiException>(() => _client.GetStudyAsync(other.ParentStudy));

        var mr = series.Single(s => s.MainDicomTags.Modality == "MR");
        // Splitting moves the MR series into a new study and leaves only the CT series in the
        // source.
        var split = await _client.SplitStudyAsync(source.ParentStudy, new OrthancSplitRequest { Series = [mr.Id] });
        Assert.NotEqual(source.ParentStudy, split.TargetStudy);
        Assert.Equal("MR", Assert.Single(await _client.GetChildSeriesAsync(split.TargetStudy)).MainDicomTags.Modality);
        Assert.Equal("CT", Assert.Single(await _client.GetChildSeriesAsync(source.ParentStudy)).MainDicomTags.Modality);

        await _client.DeleteStudyAsync(source.ParentStudy);
        // A request for a deleted study fails, and Refit raises the 404 as an ApiException.
        var missing = await Assert.ThrowsAsync<ApiException>(() => _client.GetStudyAsync(source.ParentStudy));
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
    }

    /// <summary>
    /// ReadExactlyAsync throws if the stream ends before count bytes have been read, so a short
    /// body fails the test.
    /// </summary>
    internal static async Task<byte[]> ReadStartAsync(Stream stream, int count)
    {
        var start = new byte[count];
        await stream.ReadExactlyAsync(start);
        return start;
    }
}
