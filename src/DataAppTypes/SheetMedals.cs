/*
 * Holds the medal table, where each row pairs an id and a medal name with a line of unlock text.
 * SheetMedals starts with 18 empty slots and Init fills them. After that, rows are read by
 * position, by id, through a named property tied to a fixed position, at random, or by foreach.
 */
using System;
using System.Collections;

namespace DataAppTypes {
	/// <summary>
	/// One medal row. unlockRequirement is display text only; figures inside it such as "10" or
	/// "50%" are not parsed by this class.
	/// </summary>
	public class Medals {
		public string id;
		public string name;
		public string unlockRequirement;

		public Medals() {

		}

		public Medals(string id, string name, string unlockRequirement) {
			this.id = id; 
			this.name = name; 
			this.unlockRequirement = unlockRequirement; 
		}
	}

	/// <summary>
	/// Init must run first; until then _rows holds 18 nulls.
	/// </summary>
	public class SheetMedals : IEnumerable {
		public DateTime updated = new DateTime(2017, 8, 25, 4, 47, 8);
		public string[] labels = new string[] { "id", "name", "unlock requirement" };

		Medals[] _rows = new Medals[18];

		public SheetMedals() {
	
		}

		/// <summary>
		/// Builds a new 18-row array on every call. The named properties below depend on this
		/// order, which here runs from medal_01 to medal_18.
		/// </summary>
		public void Init() {
			_rows = new Medals[] {
				new Medals("medal_01", "Cartography III", "Awarded for viewing the Campaign Overview."),
				new Medals("medal_02", "Strategy I", "Awarded for viewing 10 military profiles."),
				new Medals("medal_03", "Specialist I", "Awarded for viewing 50% of profiles."),
				new Medals("medal_04", "Specialist II", "Awarded for viewing 100% of profiles."),
				new Medals("medal_05", "Strategy III", "Awarded for inspection of all dioramas."),
				new Medals("medal_06", "Specialist III", "Awarded for watching all videos."),
				new Medals("medal_07", "Logistics", "Awarded for accessing project credits."),
				new Medals("medal_08", "Cartography I", "Awarded for interacting with 15 Polygon Wood map events."),
				new Medals("medal_09", "Cartography II", "Awarded for interacting with 15 First Passchendaele map events."),
				new Medals("medal_10", "Operations I", "Awarded for watching all Third Ypres Part 1 story chapters."),
				new Medals("medal_11", "Operations II", "Awarded for watching all Third Ypres Part 2 story chapters."),
				new Medals("medal_12", "Strategy II", "Awarded for viewing all military trees."),
				new Medals("medal_13", "Remembrance I", "Awarded for listening 6 Third Ypres Part 1 audio entries."),
				new Medals("medal_14", "Remembrance II", "Awarded for listening to 6 Third Ypres Part 2 audio entries."),
				new Medals("medal_15", "SIGINT (Signal Intelligence)", "Awarded for listening to audio of all diary entries."),
				new Medals("medal_16", "Munitions I", "Awarded for inspection of all heavy guns."),
				new Medals("medal_17", "Munitions II", "Awarded for inspection of all military hardware."),
				new Medals("medal_18", "Specialist IV", "Awarded for viewing 100% of content.")
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length { get { return _rows.Length; } }

		public Medals this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Scans linearly with exact ordinal comparison and returns the first match or null. For
		/// example, "medal_18" resolves to position 17.
		/// </summary>
		public Medals this[string id] {
			get {
				for(int a = 0; a < _rows.Length; a++) {
					if(_rows[a].id == id) {
						return _rows[a]; 
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Hands out the live array, not a copy.
		/// </summary>
		public Medals[] ToArray() { return _rows; }
		/// <summary>
		/// Integer Range excludes its maximum, so positions 0..17 are possible after Init.
		/// </summary>
		public Medals Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		/// <summary>
		/// Each medal_NN property maps to position NN-1.
		/// </summary>
		public Medals medal_01 { get { return _rows[0]; } }
		public Medals medal_02 { get { return _rows[1]; } }
		public Medals medal_03 { get { return _rows[2]; } }
		public Medals medal_04 { get { return _rows[3]; } }
		public Medals medal_05 { get { return _rows[4]; } }
		public Medals medal_06 { get { return _rows[5]; } }
		public Medals medal_07 { get { return _rows[6]; } }
		public Medals medal_08 { get { return _rows[7]; } }
		public Medals medal_09 { get { return _rows[8]; } }
		public Medals medal_10 { get { return _rows[9]; } }
		public Medals medal_11 { get { return _rows[10]; } }
		public Medals medal_12 { get { return _rows[11]; } }
		public Medals medal_13 { get { return _rows[12]; } }
		public Medals medal_14 { get { return _rows[13]; } }
		public Medals medal_15 { get { return _rows[14]; } }
		public Medals medal_16 { get { return _rows[15]; } }
		public Medals medal_17 { get { return _rows[16]; } }
		public Medals medal_18 { get { return _rows[17]; } }

		class SheetEnumerator : IEnumerator {
			SheetMedals t;
			int idx = -1;

			public SheetEnumerator(SheetMedals t) {
				this.t = t;
			}

			/// <summary>
			/// Stops advancing at the last index: after 18 true results every later call returns
			/// false, and Current stays on the last row.
			/// </summary>
			public bool MoveNext() {
				if(idx < t._rows.Length - 1) {
					idx++;
					return true;
				}else {
					return false;
				}
			}

			public void Reset() {
				idx = -1;
			}

			public object Current { get { return t._rows[idx]; } }
		}
	}
}
