/*
 * Holds the table of named map labels; each row places a name at a 3D position with a visibility
 * level from DLandmark.eVisible and a bold flag. As in the other sheets, the array holds nulls
 * until Init builds the 34 rows. Access is by enumeration, position, id search, a random pick or
 * per-position properties. Every row shares the id landmarks_passchendaele, so rows are told apart
 * by position. The properties add a two-digit suffix equal to the index, and the id search can
 * only ever return row 0.
 */
namespace DataAppTypes {
	/// <summary>
	/// Row type for the landmark sheet, adding constructors over DLandmark.
	/// </summary>
	public class Landmarks : DLandmark {
		
		public Landmarks() { }
		/// <summary>
		/// pos is a UnityEngine.Vector3, which is a struct, so its value is copied into the field
		/// rather than shared with the caller.
		/// </summary>
		public Landmarks(string id, DLandmark.eVisible visible, UnityEngine.Vector3 pos, bool bold, string name) {
			this.id = id;
			this.visible = visible;
			this.pos = pos;
			this.bold = bold;
			this.name = name;
		}
		
	}
	
	/// <summary>
	/// Table of 34 landmark rows, accessed the same way as the other sheets.
	/// </summary>
	public class SheetLandmarks : System.Collections.IEnumerable {
		public System.DateTime updated = new System.DateTime(2017,8,25,4,47,8);
		public string[] labels = new string[]{"id", "visible", "pos", "bold", "name"};
		
		/// <summary>
		/// 34 null slots before Init, matching the number of rows Init creates.
		/// </summary>
		Landmarks[] _rows = new Landmarks[34];
		
		public SheetLandmarks() { }
		/// <summary>
		/// Entries are grouped by the index comments inside the literal. Those ranges and the
		/// numbered properties both depend on entry order, so inserting a row shifts every later
		/// property by one. Names can repeat: Menin Road appears at positions 16 and 19 with
		/// different coordinates.
		/// </summary>
		public void Init() {
			// The visibility values used here are always, medium, close and far, and the bold flag
			// is true on every row.
			_rows = new Landmarks[]{
				// index 0-14
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(111.6355F, 2.912668F, 68.43125F), true, "Passchendaele"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(34.41613F, 4.873426F, -58.75459F), true, "Polygon Wood"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(-123.2911F, 0F, -61.36208F), true, "Ypres"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(-54.47369F, 0F, 917.5598F), true, "Ostend"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(291.0547F, 0F, 1141.137F), true, "Zeebrugge"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(-8.111146F, 1.025764F, -46.05178F), true, "Kit & Kat"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(29.59012F, 2.766066F, -35.39664F), true, "Anzac"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(62.68679F, 3.97501F, -72.21939F), true, "Joist Farm"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(49.55185F, 3.625225F, -76.67541F), true, "Cameron House"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(43.61673F, 2.842019F, -77.7149F), true, "Jerk House"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(36.07388F, 2.751818F, -82.91101F), true, "Carlisle Farm"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(27.25671F, 4.057892F, -79.77042F), true, "Verbeek Farm"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(38.06444F, 0.05868679F, -116.5654F), true, "Lewis House"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(-61.89491F, 0F, -88.89354F), true, "Halfway House"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(-88.37857F, 0F, -57.02188F), true, "Cavalry House"),
				
				// index 15-21
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(-76.05494F, 0F, -71.79686F), true, "Hellfire Corner"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(-54.7538F, 0.3330759F, -76.08635F), true, "Menin Road"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(-29.38765F, 2.116367F, -83.43245F), true, "Hooge"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(-0.6741142F, 2.893303F, -85.42596F), true, "Clapham Junction"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(21.79495F, 2.737233F, -97.81779F), true, "Menin Road"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.far, new UnityEngine.Vector3(57.93635F, 1.684513F, -114.3922F), true, "Gheluvelt"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(1.876862F, 2.016008F, -58.19126F), true, "Westhoek"),
				
				// index 22-26
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(11.60107F, 1.536636F, -17.6594F), true, "Potsdam"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(51.6487F, 0.7782634F, -5.642506F), true, "Zonnebeke"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(75.15337F, 1.773456F, 1.131901F), true, "Broodseinde"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.far, new UnityEngine.Vector3(-41.87491F, 0F, 44.02238F), true, "St Julian"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.far, new UnityEngine.Vector3(-123.6824F, 0F, 72.4502F), true, "Pilckem"),
				
				// index 27-31
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.far, new UnityEngine.Vector3(-64.33316F, 0F, 110.7466F), true, "Langemarck"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(0.9262609F, 0F, 128.6968F), true, "Poelcapelle"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(80.40092F, 3.07545F, -67.13442F), true, "Reutal"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.always, new UnityEngine.Vector3(279.112F, -6F, 184.1973F), true, "Roulers"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(34.31464F, 3.398075F, -76.50008F), true, "Black Watch Corner"),
				
				// index 32-33
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.close, new UnityEngine.Vector3(81.29945F, 1.131656F, 75.79542F), true, "Bellevue Spur"),
				new Landmarks("landmarks_passchendaele", DLandmark.eVisible.medium, new UnityEngine.Vector3(103.5547F, 2.27641F, 109.2942F), true, "Westrozebeke"),
				
		};
		}
		
		public System.Collections.IEnumerator GetEnumerator() { return new SheetEnumerator(this); }
		private class SheetEnumerator : System.Collections.IEnumerator {
			/// <summary>
			/// idx starts at -1 so that the first MoveNext moves to index 0.
			/// </summary>
			private SheetLandmarks t; private int idx = -1;
			public SheetEnumerator(SheetLandmarks t) { this.t = t; }
			public bool MoveNext() {
				// With 34 rows, MoveNext returns true 34 times as idx goes from 0 to 33, then
				// returns false once idx is 33.
				if (idx < t._rows.Length-1) { idx ++; return true; }else { return false; }
			}
			public void Reset() { idx = -1; }
			public object Current { get { return t._rows[idx]; } }
		}
		
		public int Length { get { return _rows.Length; } }
		/// <summary>
		/// Position is the way to reach a specific landmark here, since ids do not tell rows apart.
		/// </summary>
		public Landmarks this[int idx] {
			get { return _rows[idx];}
		}
		public Landmarks this[string id] {
			// Returns the first row whose id is equal. Because every row carries the same id,
			// landmarks_passchendaele yields the Passchendaele row at index 0, and any other id
			// yields null.
			get { for (int a=0; a<_rows.Length; a++){ if (_rows[a].id == id) { return _rows[a];} }  return null; }
		}
		/// <summary>
		/// Hands out the internal array itself, so changes made through it show up in every later
		/// lookup.
		/// </summary>
		public Landmarks[] ToArray() { return _rows; }
		/// <summary>
		/// After Init, Range(0, 34) yields a position from 0 to 33.
		/// </summary>
		public Landmarks Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		
		//---TableContentsStart---//
		public Landmarks landmarks_passchendaele { get { return _rows[0]; } }
		/// <summary>
		/// The suffix gives the index: 01 maps to position 1, the Polygon Wood row, while the
		/// unsuffixed property above is position 0.
		/// </summary>
		public Landmarks landmarks_passchendaele01 { get { return _rows[1]; } }
		public Landmarks landmarks_passchendaele02 { get { return _rows[2]; } }
		public Landmarks landmarks_passchendaele03 { get { return _rows[3]; } }
		public Landmarks landmarks_passchendaele04 { get { return _rows[4]; } }
		public Landmarks landmarks_passchendaele05 { get { return _rows[5]; } }
		public Landmarks landmarks_passchendaele06 { get { return _rows[6]; } }
		public Landmarks landmarks_passchendaele07 { get { return _rows[7]; } }
		public Landmarks landmarks_passchendaele08 { get { return _rows[8]; } }
		public Landmarks landmarks_passchendaele09 { get { return _rows[9]; } }
		public Landmarks landmarks_passchendaele10 { get { return _rows[10]; } }
		public Landmarks landmarks_passchendaele11 { get { return _rows[11]; } }
		public Landmarks landmarks_passchendaele12 { get { return _rows[12]; } }
		public Landmarks landmarks_passchendaele13 { get { return _rows[13]; } }
		public Landmarks landmarks_passchendaele14 { get { return _rows[14]; } }
		public Landmarks landmarks_passchendaele15 { get { return _rows[15]; } }
		public Landmarks landmarks_passchendaele16 { get { return _rows[16]; } }
		public Landmarks landmarks_passchendaele17 { get { return _rows[17]; } }
		public Landmarks landmarks_passchendaele18 { get { return _rows[18]; } }
		public Landmarks landmarks_passchendaele19 { get { return _rows[19]; } }
		public Landmarks landmarks_passchendaele20 { get { return _rows[20]; } }
		public Landmarks landmarks_passchendaele21 { get { return _rows[21]; } }
		public Landmarks landmarks_passchendaele22 { get { return _rows[22]; } }
		public Landmarks landmarks_passchendaele23 { get { return _rows[23]; } }
		public Landmarks landmarks_passchendaele24 { get { return _rows[24]; } }
		public Landmarks landmarks_passchendaele25 { get { return _rows[25]; } }
		public Landmarks landmarks_passchendaele26 { get { return _rows[26]; } }
		public Landmarks landmarks_passchendaele27 { get { return _rows[27]; } }
		public Landmarks landmarks_passchendaele28 { get { return _rows[28]; } }
		public Landmarks landmarks_passchendaele29 { get { return _rows[29]; } }
		public Landmarks landmarks_passchendaele30 { get { return _rows[30]; } }
		public Landmarks landmarks_passchendaele31 { get { return _rows[31]; } }
		public Landmarks landmarks_passchendaele32 { get { return _rows[32]; } }
		/// <summary>
		/// The last property, at index 33, is the Westrozebeke row; Length is 34 after Init.
		/// </summary>
		public Landmarks landmarks_passchendaele33 { get { return _rows[33]; } }
		//---TableContentsEnd---//
	}
}
