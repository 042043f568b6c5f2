using System.Net;
using System.Net.Sockets;
using System.Text;
using Melteria.Pacs;
using Microsoft.AspNetCore.Builder;
using Refit;

namespace Pacs.Tests;

/// <summary>
/// The /api/... clients against the back-end stand-in of stubs/BackendApi, in front of the tests' Orthanc.
/// </summary>
[Collection(OrthancCollection.Name)]
public class ApiClientTests(OrthancFixture orthanc) : IAsyncLifetime
{
    private WebApplication _backend = null!;
    private Uri _backendUrl = null!;

    public async Task InitializeAsync()
    {
        // Port 0 makes the operating system pick a free port. The listener only serves to learn
        // that port and is stopped so the back end can bind it.
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _backendUrl = new Uri($"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/");
        listener.Stop();
        // These arguments go through the host's command-line configuration, so "--Orthanc:Url"
        // fills the setting that BackendApi reads.
        _backend = BackendApi.Create(["--urls", _backendUrl.ToString(), "--Orthanc:Url", orthanc.Url]);
        await _backend.StartAsync();
    }

    public async Task DisposeAsync() => await _backend.DisposeAsync();

    private async Task<OrthancUploadInstanceResponse> UploadAsync(IOrthancApiClient client, string patientId)
    {
        using var dicom = new MemoryStream(await orthanc.CreateDicomAsync(patientId, "Abdomen"));
        return await client.UploadInstanceAsync(dicom);
    }

    [Fact]
    public async Task The_central_api_client_reaches_the_image_server_through_the_back_end()
    {
        var client = RestService.For<IOrthancApiClient>(new HttpClient { BaseAddress = _backendUrl });
        Assert.Equal(_backendUrl, client.Client.BaseAddress);

        var uploaded = await UploadAsync(client, "API-1");

        Assert.Equal("API-1", (await client.GetStudyAsync(uploaded.ParentStudy)).PatientMainDicomTags["PatientID"]);
        var found = Assert.Single(await client.FindStudiesAsync(new OrthancFindRequest { Level = "Study", Query = { ["PatientID"] = "API-1" } }));
        Assert.Equal(uploaded.ParentStudy, found.Id);
        Assert.Equal(uploaded.Id, Assert.Single(await client.GetChildInstancesAsync(found.Id)).Id);
        await using var png = await client.GetRenderedInstanceAsync(uploaded.Id);
        // A PNG file starts with byte 0x89 followed by 'P', so the second of the first two bytes
        // shows the rendering came back as PNG.
        Assert.Equal((byte)'P', (await OrthancClientTests.ReadStartAsync(png, 2))[1]);
        var missing = await Assert.ThrowsAsync<ApiException>(() => client.GetStudyAsync("no-such-study"));
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
    }

    [Fact]
    public async Task The_branch_api_client_reaches_the_image_server_through_the_back_end()
    {
        var uploaded = await UploadAsync(RestService.For<IOrthancApiClient>(new HttpClient { BaseAddress = _backendUrl }), "API-2");
        var client = RestService.For<IBranchOrthancApiClient>(new HttpClient { BaseAddress = _backendUrl });
        Assert.Equal(_backendUrl, client.Client.BaseAddress);

        Assert.Equal("API-2", (await client.GetStudyAsync(uploaded.ParentStudy)).PatientMainDicomTags["PatientID"]);
        var found = Assert.Single(await client.FindStudiesAsync(new OrthancFindRequest { Level = "Study", Query = { ["PatientID"] = "API-2" } }));
        var instance = Assert.Single(await client.GetChildInstancesAsync(found.Id));
        await using var file = await client.GetInstanceFileAsync(instance.Id);
        // A DICOM file has a 128-byte preamble followed by "DICM", so bytes 128 to 131 of the
        // first 132 must spell it.
        Assert.Equal("DICM", Encoding.ASCII.GetString((await OrthancClientTests.ReadStartAsync(file, 132))[128..]));
        var missing = await Assert.ThrowsAsync<ApiException>(() => client.GetStudyAsync("no-such-study"));
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
    }
}
