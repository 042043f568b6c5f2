// Stand-in for the PACS back end's HTTP API, which is not part of this code and cannot be had here.
// It serves exactly the /api/... routes that IOrthancApiClient and IBranchOrthancApiClient call and
// hands each one on to the Orthanc at the address in the setting Orthanc:Url, through the library's
// own Orthanc clients, passing the answer back. An error of the image server comes back with its own
// status code.
using Melteria.Pacs;
using Refit;

public static class BackendApi
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var orthancUrl = builder.Configuration["Orthanc:Url"]
            ?? throw new InvalidOperationException("Set Orthanc:Url to the image server's address.");
        builder.Services.AddSingleton(RestService.For<IOrthancClient>(orthancUrl));
        builder.Services.AddSingleton(new BranchOrthancClientFactory().Create(orthancUrl));

        var app = builder.Build();
        app.Use(async (context, next) =>
        {
            try
            {
                await next(context);
            }
            catch (ApiException exception)
            {
                context.Response.StatusCode = (int)exception.StatusCode;
                await context.Response.WriteAsync(exception.Content ?? string.Empty);
            }
        });

        var central = app.MapGroup("/api/Orthanc");
        central.MapGet("GetRenderedInstance/{instanceId}", async (string instanceId, IOrthancClient orthanc) =>
            Results.Stream(await orthanc.GetRenderedInstanceAsync(instanceId), "image/png"));
        central.MapGet("GetOrthancChanges", (int limit, int since, IOrthancClient orthanc) => orthanc.GetOrthancChangesAsync(limit, since));
        central.MapGet("GetStudy/{studyId}", (string studyId, IOrthancClient orthanc) => orthanc.GetStudyAsync(studyId));
        central.MapGet("GetSeries/{seriesId}", (string seriesId, IOrthancClient orthanc) => orthanc.GetSeriesAsync(seriesId));
        central.MapGet("GetSeriesMetaDataList/{seriesId}", (string seriesId, IOrthancClient orthanc) => orthanc.GetSeriesMetaDataListAsync(seriesId));
        central.MapGet("GetSeriesMetaData/{seriesId}/{metaDataName}", (string seriesId, string metaDataName, IOrthancClient orthanc) =>
            orthanc.GetSeriesMetaDataAsync(seriesId, metaDataName));
        central.MapGet("GetStudyStatistics/{studyId}", (string studyId, IOrthancClient orthanc) => orthanc.GetStudyStatisticsAsync(studyId));
        central.MapGet("GetChildSeries/{studyId}", (string studyId, IOrthancClient orthanc) => orthanc.GetChildSeriesAsync(studyId));
        central.MapGet("GetChildInstances/{studyId}", (string studyId, IOrthancClient orthanc) => orthanc.GetChildInstancesAsync(studyId));
        central.MapGet("GetStudyByInstanceId/{instanceId}", (string instanceId, IOrthancClient orthanc) => orthanc.GetStudyByInstanceIdAsync(instanceId));
        central.MapGet("GetStudyBySeriesId/{seriesId}", (string seriesId, IOrthancClient orthanc) => orthanc.GetStudyBySeriesIdAsync(seriesId));
        central.MapGet("GetSeriesStatistics/{seriesId}", (string seriesId, IOrthancClient orthanc) => orthanc.GetSeriesStatisticsAsync(seriesId));
        central.MapDelete("DeleteStudy/{studyId}", (string studyId, IOrthancClient orthanc) => orthanc.DeleteStudyAsync(studyId));
        central.MapPost("AnonymizeStudy/{studyId}", (string studyId, OrthancAnonymizeRequest request, IOrthancClient orthanc) =>
            orthanc.AnonymizeStudyAsync(studyId, request));
        central.MapGet("GetStudyArchive/{studyId}", async (string studyId, IOrthancClient orthanc) =>
            Results.Stream(await orthanc.GetStudyArchiveAsync(studyId), "application/zip"));
        central.MapPost("MergeStudies/{studyId}", (string studyId, OrthancMergeRequest request, IOrthancClient orthanc) =>
            orthanc.MergeStudiesAsync(studyId, request));
        central.MapPost("SplitStudy/{studyId}", (string studyId, OrthancSplitRequest request, IOrthancClient orthanc) =>
            orthanc.SplitStudyAsync(studyId, request));
        central.MapGet("GetAllStudyIds", (IOrthancClient orthanc) => orthanc.GetAllStudyIdsAsync());
        central.MapPost("FindStudies", (OrthancFindRequest request, IOrthancClient orthanc) => orthanc.FindStudiesAsync(request));
        central.MapPost("Instances", async (IFormFile dicom, IOrthancClient orthanc) =>
        {
            await using var stream = dicom.OpenReadStream();
            return await orthanc.UploadInstanceAsync(stream);
        }).DisableAntiforgery();

        var branch = app.MapGroup("/api/Branches/Orthanc");
        branch.MapGet("GetStudy/{studyId}", (string studyId, IBranchOrthancClient orthanc) => orthanc.GetStudyAsync(studyId));
        branch.MapPost("FindInstanceStudies", (OrthancFindRequest request, IBranchOrthancClient orthanc) => orthanc.FindStudiesAsync(request));
        branch.MapGet("GetChildInstances/{studyId}", (string studyId, IBranchOrthancClient orthanc) => orthanc.GetChildInstancesAsync(studyId));
        branch.MapGet("GetInstanceFile/{instanceId}", async (string instanceId, IBranchOrthancClient orthanc) =>
            Results.Stream(await orthanc.GetInstanceFileAsync(instanceId), "application/dicom"));

        return app;
    }
}
