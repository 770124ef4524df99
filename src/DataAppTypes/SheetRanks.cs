/*
 * Holds ten ranks, each with an id, a name and a medal count. Init fills an array that starts as
 * 10 empty slots, and rows are then read by position, by id, through a named property, at random,
 * or by foreach.
 */
using System;
using System.Collections;

namespace DataAppTypes {
	public class Ranks {
		public string id;
		public string name;
		/// <summary>
		/// The values in Init rise from 0 to 18, and 18 equals the number of rows in SheetMedals.
		/// </summary>
		public int medalsRequired;

		public Ranks() {

		}

		/// <summary>
		/// Names are stored as given, so most keep a trailing space, for example "Private " rather
		/// than "Private".
		/// </summary>
		public Ranks(string id, string name, int medalsRequired) {
			this.id = id; 
			this.name = name; 
			this.medalsRequired = medalsRequired; 
		}
	}

	public class SheetRanks : IEnumerable {
		public DateTime updated = new DateTime(2017, 8, 25, 4, 47, 8);
		public string[] labels = new string[] { "id", "name", "medalsRequired" };

		Ranks[] _rows = new Ranks[10];

		public SheetRanks() {
	
		}

		public void Init() {
			_rows = new Ranks[] {
				new Ranks("rank_01", "Private ", 0),
				new Ranks("rank_02", "Corporal ", 1),
				new Ranks("rank_03", "Sergeant ", 2),
				new Ranks("rank_04", "Lieutenant ", 3),
				new Ranks("rank_05", "Captain ", 4),
				new Ranks("rank_06", "Major ", 6),
				new Ranks("rank_07", "Colonel ", 9),
				new Ranks("rank_08", "Major General ", 12),
				new Ranks("rank_09", "Lieutenant General", 15),
				new Ranks("rank_10", "General ", 18)
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length { get { return _rows.Length; } }

		public Ranks this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Returns the first exact id match or null. For example, "rank_10" resolves to position 9.
		/// </summary>
		public Ranks this[string id] {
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
		/// Returns the internal array, so changes to it are visible to every reader.
		/// </summary>
		public Ranks[] ToArray() { return _rows; }
		public Ranks Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		public Ranks rank_01 { get { return _rows[0]; } }
		public Ranks rank_02 { get { return _rows[1]; } }
		public Ranks rank_03 { get { return _rows[2]; } }
		public Ranks rank_04 { get { return _rows[3]; } }
		public Ranks rank_05 { get { return _rows[4]; } }
		public Ranks rank_06 { get { return _rows[5]; } }
		public Ranks rank_07 { get { return _rows[6]; } }
		public Ranks rank_08 { get { return _rows[7]; } }
		public Ranks rank_09 { get { return _rows[8]; } }
		public Ranks rank_10 { get { return _rows[9]; } }

		class SheetEnumerator : IEnumerator {
			SheetRanks t;
			int idx = -1;

			public SheetEnumerator(SheetRanks t) {
				this.t = t;
			}

			/// <summary>
			/// Returns true ten times (idx 0..9), then false.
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
