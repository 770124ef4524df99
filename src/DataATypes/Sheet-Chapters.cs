/*
 * Holds a fixed table of seven chapter records and serves it as a sheet. Init must run first,
 * because it swaps the placeholder array for the built rows. Every accessor, including the nested
 * enumerator, reads whichever array is current at the time of the call. Rows can be reached by
 * position, by id through a linear search, by a named property tied to a fixed slot, by a random
 * pick, or by foreach.
 */
namespace DataATypes
{

	/// <summary>
	/// Chapter record on DChapter; the full constructor copies each argument into the inherited
	/// field of the same name, in the order given by SheetChapters.labels.
	/// </summary>
	public class Chapters : DChapter
	{

		public Chapters() { }

		public Chapters(string id, string time, string name, string eventId, int autoplaySceneIdx, string dioramaThb, string endOfChapterThb, UnityEngine.Vector3 position, UnityEngine.Vector3 rotation, float duration, string textBlocks)
		{
			this.id = id;
			this.time = time;
			this.name = name;
			this.eventId = eventId;
			this.autoplaySceneIdx = autoplaySceneIdx;
			this.dioramaThb = dioramaThb;
			this.endOfChapterThb = endOfChapterThb;
			this.position = position;
			this.rotation = rotation;
			this.duration = duration;
			this.textBlocks = textBlocks;
		}

	}


	public class SheetChapters : System.Collections.IEnumerable
	{

		public System.DateTime updated = new System.DateTime(2017, 8, 9, 5, 35, 16);
		public string[] labels = new[] { "id", "time", "name", "eventId", "autoplaySceneIdx", "dioramaThb", "endOfChapterThb", "position", "rotation", "duration", "textBlocks" };

		/// <summary>
		/// Holds seven null slots until Init runs, so Length already reports 7 while the indexers
		/// and named properties return null.
		/// </summary>
		private Chapters[] _rows = new Chapters[7];

		public SheetChapters() { }


		public void Init()
		{
			// Assigns a new array instead of filling the old one, so a second call rebuilds every
			// row as a fresh object; each autoplaySceneIdx here equals its row's own position.
			_rows = new Chapters[] {
				new Chapters("chapter_01", "30/07/1917\n05:30", "The case for Third Ypres", "event_30", 0, "DioramaNode_1", "chapters/BOP_PW_ch1_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9373f), new UnityEngine.Vector3(17.38638f, 100.4001f, 0f), 7.5f, "Something happens here"),
				new Chapters("chapter_02", "31/07/1917\n05:30", "Pilckem Ridge", "event_31", 1, "DioramaNode_2", "chapters/BOP_PW_ch2_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9374f), new UnityEngine.Vector3(17.38638f, 100.4001f, 1f), 7.5f, "Something happens here"),
				new Chapters("chapter_03", "20/09/1917\n07:50", "Plumer and the Menin Road", "event_32", 2, "DioramaNode_3", "chapters/BOP_PW_ch3_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9375f), new UnityEngine.Vector3(17.38638f, 100.4001f, 2f), 7.5f, "Something happens here"),
				new Chapters("chapter_04", "24/09/1917\n10:00", "Preparations for Polygon Wood", "event_33", 3, "DioramaNode_4", "chapters/BOP_PW_ch4_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9376f), new UnityEngine.Vector3(17.38638f, 100.4001f, 3f), 7.5f, "Something happens here"),
				new Chapters("chapter_05", "25/09/1917\n05:30", "Gegenangriff (Counter-attack)", "event_34", 4, "DioramaNode_5", "chapters/BOP_PW_ch5_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9377f), new UnityEngine.Vector3(17.38638f, 100.4001f, 4f), 7.5f, "Something happens here"),
				new Chapters("chapter_06", "26/09/1917\n05:30", "The Battle of Polygon Wood", "event_35", 5, "DioramaNode_6", "chapters/BOP_PW_ch6_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9378f), new UnityEngine.Vector3(17.38638f, 100.4001f, 5f), 7.5f, "Something happens here"),
				new Chapters("chapter_07", "27/09/1917\n05:30", "Aftermath", "event_36", 6, "DioramaNode_7", "chapters/BOP_PW_ch7_end-frame.png", new UnityEngine.Vector3(105.2741f, 9.39f, 196.9379f), new UnityEngine.Vector3(17.38638f, 100.4001f, 6f), 7.5f, "Something happens here")
			};
		}


		public System.Collections.IEnumerator GetEnumerator() { return new SheetEnumerator(this); }


		public int Length { get { return _rows.Length; } }

		public Chapters this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Scans linearly with ordinal string equality and returns the first row whose id matches,
		/// or null when none does; for example, "chapter_08" gives null.
		/// </summary>
		public Chapters this[string id] { get { for (int a = 0; a < _rows.Length; a++) { if (_rows[a].id == id) return _rows[a]; } return null; } }

		/// <summary>
		/// Returns the internal array itself, so changing its elements changes what the sheet
		/// serves.
		/// </summary>
		public Chapters[] ToArray() { return _rows; }

		/// <summary>
		/// The integer overload of Range excludes its upper bound, so with seven rows the index
		/// falls between 0 and 6.
		/// </summary>
		public Chapters Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }

/// <summary>
/// Each named property reads a fixed slot, so reordering the rows in Init silently remaps these
/// names.
/// </summary>
public Chapters chapter_01 { get { return _rows[0]; } }
public Chapters chapter_02 { get { return _rows[1]; } }
public Chapters chapter_03 { get { return _rows[2]; } }
public Chapters chapter_04 { get { return _rows[3]; } }
public Chapters chapter_05 { get { return _rows[4]; } }
public Chapters chapter_06 { get { return _rows[5]; } }
public Chapters chapter_07 { get { return _rows[6]; } }


		private class SheetEnumerator : System.Collections.IEnumerator
		{
			private SheetChapters t;
			/// <summary>
			/// Starts one before the first row; Current is valid only after a MoveNext call that
			/// returned true.
			/// </summary>
			private int idx = -1;
			public SheetEnumerator(SheetChapters t) { this.t = t; }
			/// <summary>
			/// Advances while another row remains: with seven rows it returns true seven times,
			/// leaving idx at 6, and then returns false.
			/// </summary>
			public bool MoveNext() { if (idx < t._rows.Length - 1) { idx++; return true; } else return false; }
			public void Reset() { idx = -1; }
			public object Current { get { return t._rows[idx]; } }
		}

	}

}
