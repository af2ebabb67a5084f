/*
 * Row of tblEvacuation linking an evacuation type, device, location and user with a date string
 * and signature bytes.
 */
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblEvacuation")]
	public class EvacuationTable {
		/// <summary>
		/// This class has no primary key attribute, so sqlite-net can insert these rows but cannot
		/// update or delete them by object.
		/// </summary>
		public int evac_id { get; set; }

		public int evac_type_id { get; set; }

		public int device_id { get; set; }

		public int location_id { get; set; }

		public string evac_date { get; set; }

		public byte[] evac_signature { get; set; }

		public int user_id { get; set; }
	}
}
