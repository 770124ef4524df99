using System;

namespace DataATypes {
	public partial class SheetScene5: System.Collections.IEnumerable {
		public System.DateTime updated = new System.DateTime(2017, 8, 9, 5, 35, 16);
		/// <summary>
		/// Column order matches the fields of each row.
		/// </summary>
		public string[] labels = new string[] {
			"start",
			"end",
			"trigger",
			"pos",
			"dir",
			"arguments",
			"notes"
		};

		/// <summary>
		/// The sheet's 1093 rows are not in this source, so Init leaves the sheet empty.
		/// </summary>
		public void Init() { _rows = new Scene5[0]; }
	}
}
