// Stand-in for the server the app talks to (the REST service, the verification service, the payload service and the
// sync server), on 127.0.0.1. Its port comes from the setting SYROVEX_SERVER_PORT (default 5080); its data lives in
// SYROVEX_SERVER_DB (default: a file in the temp folder), made anew at each start; uploaded images are kept in
// SYROVEX_SERVER_BLOBS (default: a folder in the temp folder), and the files uploaded to the file share in
// SYROVEX_SERVER_FILES (likewise). It also answers for the release service that the app's updates come from.
using Syrovex.Server;

ServerHost.Build(args, Environment.GetEnvironmentVariable("SYROVEX_SERVER_PORT") ?? "5080", out _).Run();

namespace Syrovex.Server
{
    public static class ServerHost
    {
        // Also called by the tests, which run the server in their own process.
        public static WebApplication Build(string[] args, string port, out ServerData data)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);
            var app = builder.Build();
            data = new ServerData(Environment.GetEnvironmentVariable("SYROVEX_SERVER_DB") ?? Path.Combine(Path.GetTempPath(), "syrovex-server-" + port + ".db"));
            SyncEndpoint.Map(app, data);
            RestEndpoints.Map(app, data);
            ReleaseEndpoints.Map(app, data);
            PayloadEndpoints.Map(app, Environment.GetEnvironmentVariable("SYROVEX_SERVER_BLOBS") ?? Path.Combine(Path.GetTempPath(), "syrovex-blobs"));
            FileShareEndpoints.Map(app, Environment.GetEnvironmentVariable("SYROVEX_SERVER_FILES") ?? Path.Combine(Path.GetTempPath(), "syrovex-files"));
            return app;
        }
    }
}
