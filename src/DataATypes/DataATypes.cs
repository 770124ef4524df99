/*
 * Defines battle A's row types and sheet containers. A row class such as Videos subclasses the
 * shared DVideo and only fills its fields from constructor arguments. A sheet class such as
 * SheetVideos owns the row array, fills it in Init, and offers index, id and named-row access plus
 * enumeration. Until Init runs, the sheet holds a single null row.
 */
using UnityEngine;
using System;
using System.Collections;

namespace DataATypes {
    public class Videos : DVideo {
		public Videos() { }	
		public Videos(
			string id,
			string name,
			string url,
			eMedalType medalType,
			int duration,
			string description
		) {
			this.id = id;
			this.name = name;
			this.url = url;
			this.medalType = medalType;
			this.duration = duration;
			this.description = description;
		}
	}
	
	public class SheetVideos : IEnumerable {
		public DateTime updated = new DateTime(2017, 8, 9, 5, 35, 16);
		/// <summary>
		/// Column names in the same order as the row constructor's parameters.
		/// </summary>
		public string[] labels = new string[] {"id", "name", "url", "medalType", "duration", "description"};

		/// <summary>
		/// A one-element array holding null until Init replaces it.
		/// </summary>
		private Videos[] _rows = new Videos[1];
		public void Init() {
			this._rows = new Videos[] {
				new Videos(
					"video_000",
					"General Otto Liman von Sanders",
					"video/video_000.mp4",
					DVideo.eMedalType.Analysis,
					190,
					"Historian and author Harvey Broadbent describes the strategy of General Otto Liman von Sanders at the outset of the Gallipoli Campaign."
				),
				
			};
		}

		public IEnumerator GetEnumerator() {
			return (IEnumerator)new SheetEnumerator(this);
		}
		
		public int Length {
			get { return this._rows.Length; }
		}
		
		/// <summary>
		/// Unlike Data's AAA wrapper, an out-of-range index throws here.
		/// </summary>
		public Videos this[int idx] {
			get { return _rows[idx]; }
		}
		
		/// <summary>
		/// Returns null when no row has the id.
		/// </summary>
		public Videos this[string id] {
			get {
				for (int i = 0; i < _rows.Length; i++) {
					if (_rows[i].id == id) {
						return _rows[i];
					}
				}
				return null;
			}
		}
		
		public Videos[] ToArray() {
			return this._rows;
		}
		
		public Videos Random() {
			return this._rows[UnityEngine.Random.Range(0, this._rows.Length)];
		}
		
        /// <summary>
        /// Named accessor for the first row; it depends on the row order set in Init.
        /// </summary>
        public Videos video_000 {
			get { return _rows[0]; }
		}
        
		/// <summary>
		/// Same before-first-row enumeration pattern as AAA's enumerator.
		/// </summary>
		private class SheetEnumerator : IEnumerator { 
			private SheetVideos t;
			private int idx = -1;

			public SheetEnumerator(SheetVideos t) {
				this.t = t;
			}

			public bool MoveNext() {
				if (idx < t._rows.Length-1) {
					idx++;
					return true;
				}
				return false;
			}

			public void Reset() {
				idx = -1;
			}

			public object Current {
				get {
					return t._rows[idx];
				}
			}
		}
	}
	
    /// <summary>
    /// Event row; every field is set straight from the constructor arguments.
    /// </summary>
    public class Events : DEvent {
		public Events() { }	
		public Events(
			string id,
			UnityEngine.Vector3 pos,
			string featureSprite,
			eLayout layout,
			bool important,
			string mapNodeIcon,
			string[] assets,
			string title,
			string timeA,
			string timeB,
			string description
		) {
			this.id = id;
			this.pos = pos;
			this.featureSprite = featureSprite;
			this.layout = layout;
			this.important = important;
			this.mapNodeIcon = mapNodeIcon;
			this.assets = assets;
			this.title = title;
			this.timeA = timeA;
			this.timeB = timeB;
			this.description = description;
		}
	}
}
