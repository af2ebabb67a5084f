/*
 * Row of tblDocuments holding a stored file: its name, extension, last-modified string, MIME type,
 * raw bytes and size, plus created and modified date strings.
 */
using System;
using SQLite;

namespace Syrovex.Database.Tables {
	[Table("tblDocuments")]
	public class DocumentsTable {
		[PrimaryKey, AutoIncrement]
		public int document_id { get; set; }

		public string document_file_name { get; set; }

		public string document_file_extension { get; set; }

		public string document_file_lastmodifieddate { get; set; }

		public string document_mime_type { get; set; }

		/// <summary>
		/// Kept as a SQLite blob, so reading a row through this class loads the whole file with it.
		/// </summary>
		public Byte[] document_object { get; set; }

		public int document_size { get; set; }

		public string date_modified { get; set; }

		public string date_created { get; set; }
	}
}
