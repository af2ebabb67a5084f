// Stand-in for the server the app talks to (the REST service, the payload service and the sync server),
// on 127.0.0.1. Its port comes from the setting SYROVEX_SERVER_PORT (default 5080); its data lives in
// SYROVEX_SERVER_DB (default: a file in the temp folder), made anew at each start.
using Syrovex.Server;

var port = Environment.GetEnvironmentVariable("SYROVEX_SERVER_PORT") ?? "5080";
var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls("http://127.0.0.1:" + port);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
var data = new ServerData(Environment.GetEnvironmentVariable("SYROVEX_SERVER_DB") ?? Path.Combine(Path.GetTempPath(), "syrovex-server.db"));
SyncEndpoint.Map(app, data);
app.Run();
