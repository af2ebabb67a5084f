// Stand-in for the payload (image blob) service that Syrovex's BlobItemService calls: multipart forms with the blob's
// tags as JSON in "Tags". Uploads ("File") are kept in a folder under their blob id; a download answers
// {Value: {SuccessfulRetrieval, FileName, ContentType, ExceptionMessage, BlobItem}} with the bytes in base64.
using System.Text.Json;

namespace Syrovex.Server
{
    public static class PayloadEndpoints
    {
        public static void Map(WebApplication app, string folder)
        {
            Directory.CreateDirectory(folder);

            app.MapPost("/blobitem/uploadfile", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var file = form.Files["File"];
                if (file == null)
                {
                    return Results.BadRequest("File is missing");
                }
                await using (var stream = File.Create(BlobPath(folder, form["Tags"])))
                {
                    await file.CopyToAsync(stream);
                }
                return Results.Ok();
            });

            app.MapPost("/blobitem/downloadfile", async (HttpRequest request) =>
            {
                var path = BlobPath(folder, (await request.ReadFormAsync())["Tags"]);
                var found = File.Exists(path);
                return Results.Json(new
                {
                    Value = new
                    {
                        SuccessfulRetrieval = found,
                        FileName = Path.GetFileName(path),
                        ContentType = found ? "image/jpeg" : null,
                        ExceptionMessage = found ? null : "Blob " + Path.GetFileName(path) + " not found",
                        BlobItem = found ? await File.ReadAllBytesAsync(path) : null
                    }
                });
            });
        }

        static string BlobPath(string folder, string tags)
        {
            using var json = JsonDocument.Parse(tags);
            return Path.Combine(folder, Path.GetFileName(json.RootElement.GetProperty("blob-id").GetString()));
        }
    }
}
