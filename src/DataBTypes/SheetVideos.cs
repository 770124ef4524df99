/*
 * Holds a one-row table of Videos records, which fill inherited DVideo fields. Init replaces the
 * single empty slot, and the row is then read by position, by id, through video_000, at random, or
 * by foreach.
 */
using System;
using System.Collections;

namespace DataBTypes {
	public class Videos : DVideo {
		public Videos() {

		}

		/// <summary>
		/// Copies all six values unchanged; duration keeps the integer given, 190 in the one row,
		/// with no conversion.
		/// </summary>
		public Videos(string id, string name, string url, DVideo.eMedalType medalType, int duration, string description) {
			this.id = id; 
			this.name = name; 
			this.url = url; 
			this.medalType = medalType; 
			this.duration = duration; 
			this.description = description; 
		}
	}

	public class SheetVideos : IEnumerable {
		public DateTime updated = new DateTime(2017, 8, 8, 0, 2, 50);
		public string[] labels = new string[] { "id", "name", "url", "medalType", "duration", "description" };

		Videos[] _rows = new Videos[1];

		public SheetVideos() {
	
		}

		public void Init() {
			_rows = new Videos[] {
				new Videos("video_000", "General Otto Liman von Sanders", "video/video_000.mp4", DVideo.eMedalType.Analysis, 190, "Historian and author Martin Colby describes the strategy of General Otto Liman von Sanders at the outset of the Gallipoli Campaign.")
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length { get { return _rows.Length; } }

		public Videos this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Returns the exact id match or null; only "video_000" succeeds.
		/// </summary>
		public Videos this[string id] {
			get {
				for(int a = 0; a < _rows.Length; a++) {
					if(_rows[a].id == id) {
						return _rows[a]; 
					}
				}

				return null;
			}
		}

		public Videos[] ToArray() { return _rows; }
		/// <summary>
		/// With one row, Range(0, 1) always returns 0, so this always yields video_000.
		/// </summary>
		public Videos Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		public Videos video_000 { get { return _rows[0]; } }

		class SheetEnumerator : IEnumerator {
			SheetVideos t;
			int idx = -1;

			public SheetEnumerator(SheetVideos t) {
				this.t = t;
			}

			public bool MoveNext() {
				// With one row this returns true once (idx 0), then false.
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
