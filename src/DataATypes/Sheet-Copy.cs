/*
 * Holds eight display-text entries, each pairing an id with name, description and title strings.
 * Init must run before reading, since it swaps in the built array. The position and id indexers,
 * the random pick, the named properties and the nested enumerator all read that array live.
 */
namespace DataATypes
{

	/// <summary>
	/// Text record on DCopy; the constructor stores id, name, description and title into inherited
	/// fields, matching the order in SheetCopy.labels.
	/// </summary>
	public class Copy : DCopy
	{

		public Copy() { }

		public Copy(string id, string name, string description, string title)
		{
			this.id = id;
			this.name = name;
			this.description = description;
			this.title = title;
		}

	}


	public class SheetCopy : System.Collections.IEnumerable
	{

		public System.DateTime updated = new System.DateTime(2017, 8, 9, 5, 35, 16);
		public string[] labels = new[] { "id", "name", "description", "title" };

		/// <summary>
		/// Holds eight null placeholders until Init runs, so Length is 8 even before any row
		/// exists.
		/// </summary>
		private Copy[] _rows = new Copy[8];

		public SheetCopy() { }


		public void Init()
		{
			// Rows that need no name or title use string.Empty rather than null, so those fields
			// can be read without a null check; the last row has neither a name nor a title.
			_rows = new Copy[] {
				new Copy("copy_storyOfTheDay", string.Empty, "You are entering the Ypres Salient and the battlefields of Third Ypres, the main British offensive of 1917. Also known as the Battle of Passchendaele, the offensive is a defining event in the history of World War One.\n \nThis first of two map sections details events of the August and September period of the offensive, focusing on the Battle of Polygon Wood and the actions that up led to it.\n\nExperience the first part of the story of Third Ypres, as it unfolded across the battlefields.\n", "THIRD YPRES PART ONE"),
				new Copy("copy_aftermath", string.Empty, "Victories at Menin Road and Polygon Wood, and the partial wrestling of the Gheluvelt Plateau from German forces, represented significant advances in the overall offensive of Third Ypres. Dry weather, Plumer's methodical use of the strategy of 'bite and hold' and the creeping barrage, alongside the skillful Anzac advance were all crucial to this success. \n\nThe next battle would be at Broodseinde. But as the overall goal of Third Ypres narrowed to securing the village of Passchedaele, relentless rains created a brutally difficult second half to the offensive. Learn about the battles of Broodseinde, Poelcapelle and explore in detail the events of the Battle of First Passchendaele as the story of Third Ypres concludes in the second map section.", "AFTERMATH"),
				new Copy("copy_burgerMenu_battlefield", string.Empty, "Explore events between 31st July and 26th Spetember, 1917.", "BATTLEFIELD"),
				new Copy("copy_burgerMenu_campaignOverview", string.Empty, "Read a summary of the\nThird Ypres offensive.", "CAMPAIGN OVERVIEW"),
				new Copy("copy_storyPopup_explore", "Explore", "Freely explore the map.", "EXPLORE"),
				new Copy("copy_storyPopup_campaign", "Campaign Overview", "Read a summary of the\nThird Ypres offensive.", "CAMPAIGN OVERVIEW"),
				new Copy("copy_storyPopup_nextBattle", "Third Ypres, Part 2", "Explore the concluding battles of Third Ypres.", "THIRD YPRES, PART TWO"),
				new Copy("copy_storyOfTheDayButton", string.Empty, "Discover the defining battles of the first part of Third Ypres.", string.Empty)
			};
		}


		public System.Collections.IEnumerator GetEnumerator() { return new SheetEnumerator(this); }


		public int Length { get { return _rows.Length; } }

		public Copy this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Returns the first row whose id matches exactly, including case, or null when no row
		/// does.
		/// </summary>
		public Copy this[string id] { get { for (int a = 0; a < _rows.Length; a++) { if (_rows[a].id == id) return _rows[a]; } return null; } }

		/// <summary>
		/// Hands out the live internal array, not a copy.
		/// </summary>
		public Copy[] ToArray() { return _rows; }

		/// <summary>
		/// Range with int arguments excludes the maximum, so any index from 0 to 7 can come back.
		/// </summary>
		public Copy Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }

/// <summary>
/// Each name reads a fixed slot, so these properties stay correct only while Init keeps this row
/// order.
/// </summary>
public Copy copy_storyOfTheDay { get { return _rows[0]; } }
public Copy copy_aftermath { get { return _rows[1]; } }
public Copy copy_burgerMenu_battlefield { get { return _rows[2]; } }
public Copy copy_burgerMenu_campaignOverview { get { return _rows[3]; } }
public Copy copy_storyPopup_explore { get { return _rows[4]; } }
public Copy copy_storyPopup_campaign { get { return _rows[5]; } }
public Copy copy_storyPopup_nextBattle { get { return _rows[6]; } }
public Copy copy_storyOfTheDayButton { get { return _rows[7]; } }


		private class SheetEnumerator : System.Collections.IEnumerator
		{
			private SheetCopy t;
			private int idx = -1;
			public SheetEnumerator(SheetCopy t) { this.t = t; }
			/// <summary>
			/// With eight rows, MoveNext succeeds eight times as idx runs from 0 to 7, then returns
			/// false until Reset puts idx back to -1.
			/// </summary>
			public bool MoveNext() { if (idx < t._rows.Length - 1) { idx++; return true; } else return false; }
			public void Reset() { idx = -1; }
			/// <summary>
			/// Reads the current array on each access, so an Init call during iteration yields rows
			/// from the new array.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}

	}

}
