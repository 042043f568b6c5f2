using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Pacs.Tests;

/// <summary>
/// A real Orthanc (Debian's orthanc package) on 127.0.0.1, on a free port, storing into a temporary
/// folder; started from orthanc.json beside the tests and stopped when the tests are done.
/// </summary>
public sealed class OrthancFixture : IAsyncLifetime
{
    // A 1x1 grey PNG, the pixel data of every test instance.
    private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGNoAAAAggCBd81ytgAAAABJRU5ErkJggg==";

    private readonly string _storage = Directory.CreateTempSubdirectory("pacs-orthanc-").FullName;
    private Process? _orthanc;

    public string Url { get; } = $"http://127.0.0.1:{FreePort()}";
    public HttpClient Http { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        var config = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "orthanc.json")))!;
        config["HttpPort"] = new Uri(Url).Port;
        config["StorageDirectory"] = _storage;
        config["IndexDirectory"] = _storage;
        var configPath = Path.Combine(_storage, "orthanc.json");
        File.WriteAllText(configPath, config.ToJsonString());

        _orthanc = Process.Start(new ProcessStartInfo("Orthanc", configPath) { RedirectStandardError = true, RedirectStandardOutput = true })
            ?? throw new InvalidOperationException("Orthanc did not start.");
        _orthanc.ErrorDataReceived += (_, _) => { };
        _orthanc.BeginErrorReadLine();
        _orthanc.BeginOutputReadLine();
        Http = new HttpClient { BaseAddress = new Uri(Url) };
        for (var attempt = 0; ; attempt++)
        {
            try
            {
                (await Http.GetAsync("/system")).EnsureSuccessStatusCode();
                return;
            }
            catch (HttpRequestException) when (attempt < 100 && !_orthanc.HasExited)
            {
                await Task.Delay(100);
            }
        }
    }

    /// <summary>
    /// Makes a DICOM file of one instance from the given tags, through Orthanc's /tools/create-dicom,
    /// and leaves the server without it, so that a test can upload it.
    /// </summary>
    public async Task<byte[]> CreateDicomAsync(string patientId, string studyDescription, string modality = "CR")
    {
        var created = await Http.PostAsJsonAsync("/tools/create-dicom", new
        {
            Tags = new { PatientID = patientId, PatientName = "Test^" + patientId, StudyDescription = studyDescription, Modality = modality },
            Content = "data:image/png;base64," + Png
        }, JsonSerializerOptions.Default);
        created.EnsureSuccessStatusCode();
        var instanceId = (await created.Content.ReadFromJsonAsync<JsonObject>())!["ID"]!.GetValue<string>();
        var dicom = await Http.GetByteArrayAsync($"/instances/{instanceId}/file");
        (await Http.DeleteAsync($"/instances/{instanceId}")).EnsureSuccessStatusCode();
        return dicom;
    }

    public Task DisposeAsync()
    {
        Http?.Dispose();
        if (_orthanc is { HasExited: false })
        {
            _orthanc.Kill();
            _orthanc.WaitForExit();
        }
        Directory.Delete(_storage, true);
        return Task.CompletedTask;
    }

    private static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }
}

[CollectionDefinition(Name)]
public class OrthancCollection : ICollectionFixture<OrthancFixture>
{
    public const string Name = "Orthanc";
}
