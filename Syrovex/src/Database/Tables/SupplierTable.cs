/*
 * Row of tblSuppliers with a supplier name, its owning client and an active flag, keyed by a
 * supplier_id that SQLite assigns.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblSuppliers")]
	public class SupplierTable {
		[PrimaryKey, AutoIncrement, NotNull]
		public int supplier_id { get; set; }

		public int client_id { get; set; }

		public bool is_active { get; set; }

		public string supplier_name { get; set; }
	}
}
