/*
 * Holds an integer Count alongside a sequence of per-user last-login records.
 */
using System.Collections.Generic;

namespace Syrovex.Models
{
    public class UserStatsModel
    {
        public int Count { get; set; }
        public IEnumerable<UserStatModel> UserStats { get; set; }
    }
}
