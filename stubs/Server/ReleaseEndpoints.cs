// Stand-in for the release service that Syrovex.Droid's UpdateAppService asks, at the base address the app's setting
// SYROVEX_UPDATE_URL names, for the latest release of the device's distribution group (its software_update_group):
// the newest row of srv_app_releases for the group, with the fields the app reads, and the release's package at its
// download_url: a placeholder package, a zip holding only an AndroidManifest.xml that names the release's package and
// version.
using System.IO.Compression;
using System.Xml.Linq;
using static Syrovex.Server.ServerData;

namespace Syrovex.Server
{
    public static class ReleaseEndpoints
    {
        public static void Map(WebApplication app, ServerData data)
        {
            app.MapGet("/v0.1/public/sdk/apps/{appSecret}/distribution_groups/{group}/releases/latest", (string group, HttpRequest request) =>
            {
                using var db = data.Open();
                var releases = Rows(db, "SELECT release_id, short_version FROM srv_app_releases WHERE distribution_group = $g ORDER BY release_id DESC LIMIT 1", ("$g", group));
                if (releases.Count == 0)
                {
                    return Results.NotFound();
                }
                var url = request.Scheme + "://" + request.Host + "/releases/" + releases[0]["release_id"] + "/download";
                return Results.Json(new { short_version = releases[0]["short_version"], download_url = url, install_url = url });
            });

            app.MapGet("/releases/{id}/download", (long id) =>
            {
                using var db = data.Open();
                var releases = Rows(db, "SELECT package_name, short_version, version FROM srv_app_releases WHERE release_id = $r", ("$r", id));
                if (releases.Count == 0)
                {
                    return Results.NotFound();
                }
                XNamespace android = "http://schemas.android.com/apk/res/android";
                var manifest = new XElement("manifest", new XAttribute(XNamespace.Xmlns + "android", android), new XAttribute("package", releases[0]["package_name"]),
                    new XAttribute(android + "versionCode", releases[0]["version"]), new XAttribute(android + "versionName", releases[0]["short_version"]));
                var package = new MemoryStream();
                using (var zip = new ZipArchive(package, ZipArchiveMode.Create, true))
                using (var entry = zip.CreateEntry("AndroidManifest.xml").Open())
                {
                    manifest.Save(entry);
                }
                return Results.File(package.ToArray(), "application/vnd.android.package-archive");
            });
        }
    }
}
