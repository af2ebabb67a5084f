/*
 * Declares reading the database file path and deleting the database.
 */
namespace Syrovex.Services
{
    public interface ISQLDatabaseService
    {
        string GetDatabasePath();
        void DeleteDatabase();
    }
}
