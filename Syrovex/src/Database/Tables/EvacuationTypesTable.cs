/*
 * Lookup row of tblEvacuationTypes holding an evacuation type's name and its two option flags.
 */
using System;
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblEvacuationTypes")]
	public class EvacuationTypesTable {
		public int evac_type_id { get; set; }

		public string evac_type_name { get; set; }

		public Boolean is_use_signin_users { get; set; }

		public Boolean is_toolbox { get; set; }
	}
}
