// Stand-in for the PACS back end's HTTP API; start it with
// dotnet run --project stubs/BackendApi -- --urls http://127.0.0.1:5080 --Orthanc:Url http://127.0.0.1:8042
BackendApi.Create(args).Run();
