// Stand-in for the cloud file share (the file service of the storage account) that Syrovex's AzureUploadFiles uploads the
// device's logs and database to, at the FileEndpoint its connection string names (/files here): the shares exist, a
// directory or file is made on PUT, a range of a file is written on PUT ?comp=range. Files are kept in a folder.
namespace Syrovex.Server
{
    public static class FileShareEndpoints
    {
        public static void Map(WebApplication app, string folder)
        {
            Directory.CreateDirectory(folder);

            app.Map("/files/{share}/{**path}", async (string share, string path, HttpRequest request, HttpResponse response) =>
            {
                var target = Path.GetFullPath(Path.Combine(folder, share, path ?? ""));
                if (!target.StartsWith(Path.GetFullPath(folder)))
                {
                    return Results.BadRequest();
                }
                response.Headers.ETag = "\"0x1\"";
                response.Headers.LastModified = DateTime.UtcNow.ToString("R");
                string restype = request.Query["restype"], comp = request.Query["comp"];
                if (!HttpMethods.IsPut(request.Method))
                {
                    // The share's (or a file's) properties.
                    return string.IsNullOrEmpty(path) || File.Exists(target) || Directory.Exists(target) ? Results.Ok() : Results.NotFound();
                }
                if (restype == "directory")
                {
                    Directory.CreateDirectory(target);
                    return Results.StatusCode(201);
                }
                if (comp == "range")
                {
                    // x-ms-range: bytes=START-END
                    var range = ((string)request.Headers["x-ms-range"] ?? request.Headers.Range.ToString()).Replace("bytes=", "").Split('-');
                    await using var file = new FileStream(target, FileMode.Open, FileAccess.Write);
                    file.Position = long.Parse(range[0]);
                    await request.Body.CopyToAsync(file);
                    return Results.StatusCode(201);
                }
                if (comp == null)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    await using var file = File.Create(target);
                    file.SetLength(long.Parse(request.Headers["x-ms-content-length"].ToString() is { Length: > 0 } length ? length : "0"));
                    return Results.StatusCode(201);
                }
                return Results.Ok();
            });
        }
    }
}
