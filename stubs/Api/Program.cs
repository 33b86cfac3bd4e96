// Stand-in for the app's streaming API and account server: runs ApiServer (see ApiServer.cs).
// dotnet run --project stubs/Api --urls http://127.0.0.1:5080
await QuasaBex.Stubs.Api.ApiServer.Create(args).RunAsync();
