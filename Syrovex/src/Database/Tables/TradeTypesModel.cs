/*
 * Row of tblTrades holding a trade name with its client and an active flag.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblTrades")]
	public class TradeTypesModel {
		public int trade_id { get; set; }

		public int client_id { get; set; }

		public bool is_active { get; set; }

		public string trade_name { get; set; }
	}
}
