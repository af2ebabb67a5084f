/*
 * Holds one row of the login blob query: blob id, user, supplier and location.
 */
namespace Syrovex.Database.QueryResultModels
{
    public class BlobQueryResult
    {
        public string login_blob_id { get; set; }
        public int user_id { get; set; }
        public int supplier_id { get; set; }
        public int location_id { get; set; }
    }
}
