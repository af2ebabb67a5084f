namespace Syrovex.Models
{
    /// <summary>
    /// The latest release of the app's distribution group, as the update service answers.
    /// </summary>
    public class AppCenterReleaseModel
    {
        public string short_version { get; set; }

        public string install_url { get; set; }

        public string download_url { get; set; }
    }
}
