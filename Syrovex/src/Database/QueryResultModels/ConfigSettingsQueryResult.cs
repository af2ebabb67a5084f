/*
 * Maps a query's config_settings text column into a string property.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class ConfigSettingsQueryResult
    {
        public string config_settings { get; set; }
    }
}
