/*
 * Maps a query's _ROWID_ column, SQLite's row identifier, to an int.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class FPUserMappingResult
    {
        public int _ROWID_ { get; set; }
    }
}
