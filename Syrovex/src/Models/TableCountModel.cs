/*
 * Holds one integer value, count.
 */
namespace Syrovex.Models
{
    public class TableCountModel
    {
        public int count { get; set; }
    }
}
