/*
 * Checks that a branch client, made by the test application's factory for the fixture Orthanc's
 * address, finds an uploaded study by patient id, reads its description and its single instance,
 * and downloads that instance as a DICOM file. The upload itself goes straight to Orthanc through
 * a plain central client.
 */
using System.Text;
using Melteria.Pacs;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace Pacs.Tests;

[Collection(OrthancCollection.Name)]
public class BranchOrthancClientTests(OrthancFixture orthanc)
{
    [Fact]
    public async Task A_client_made_by_the_factory_finds_and_reads_a_study_of_its_server()
    {
        // "Pelvis" becomes the study description that the test reads back through the branch
        // client.
        using var dicom = new MemoryStream(await orthanc.CreateDicomAsync("BRANCH-1", "Pelvis"));
        var uploaded = await RestService.For<IOrthancClient>(orthanc.Url).UploadInstanceAsync(dicom);
        using var application = TestApplication.Create();

        var branch = application.ServiceProvider.GetRequiredService<IBranchOrthancClientFactory>().Create(orthanc.Url);

        var found = Assert.Single(await branch.FindStudiesAsync(new OrthancFindRequest { Level = "Study", Query = { ["PatientID"] = "BRANCH-1" } }));
        Assert.Equal(uploaded.ParentStudy, found.Id);
        Assert.Equal("Pelvis", (await branch.GetStudyAsync(found.Id)).MainDicomTags["StudyDescription"]);
        var instance = Assert.Single(await branch.GetChildInstancesAsync(found.Id));
        await using var file = await branch.GetInstanceFileAsync(instance.Id);
        Assert.Equal("DICM", Encoding.ASCII.GetString((await OrthancClientTests.ReadStartAsync(file, 132))[128..]));
    }
}
