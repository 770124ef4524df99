/*
 * Keeps eight text entries in memory, each an id with a name, a description and a title. It
 * returns them by position, by id, by named property, at random or through enumeration. Copy is
 * the row type, and its full constructor copies its four arguments into fields inherited from
 * DCopy. SheetCopy owns the row array, which holds eight nulls until Init is called, so Init must
 * come first.
 */
using System.Collections;
using System.Collections.Generic;

namespace DataBTypes {
	public class Copy : DCopy {
		public Copy(){
		}

		public Copy(string id, string name, string description, string title){
			this.id = id;
			this.name = name;
			this.description = description;
			this.title = title;
		}
	}

	public class SheetCopy : IEnumerable {
		public System.DateTime updated = new System.DateTime(2017,8,8,0,2,50);

		/// <summary>
		/// Column names, in the order the Copy constructor takes its arguments.
		/// </summary>
		public string[] labels = new string[]
		{
			"id",
			"name",
			"description",
			"title",
		};

		Copy[] _rows = new Copy[8];

		public SheetCopy(){
		}

		public void Init() {
			// Replaces the placeholder array with a new one. The number of entries listed here,
			// not the size of the initial array, sets Length.
			_rows = new Copy[]{
				new Copy("copy_storyOfTheDay","Story of the Day","In this second map section, explore the October battles of Broodseinde, Poelcapelle and Passchendaele, with an especially detailed examination of events at First Passchendaele.\n\nExperience the conclusion of the story of Third Ypres as it unfolded across the battlefields.\n","THIRD YPRES PART TWO"),
				new Copy("copy_aftermath","","Like Poelcappelle, the First Battle of Passchendaele failed primarily due to the decision to continue the advance in the face of bad weather. The condition of the ground made it difficult for infantry to traverse at speed. Engineers had struggled to extend tracks up to the front lines, and as such artillery struggled to move forward. The guns had been working at a high tempo since late September, and many were beginning to break down. All of this resulted in a weakened creeping barrage.\n\nII Anzac Corps was relieved and the fresh Canadian Corps was brought in to complete the task.\n\nThird Ypres concluded on the 10 November 1917, with the capture of Passchendaele. British and Dominion casualties numbered 271,600, including 212,100 British, 38,000 Australian, 15,600 Canadian and 5,300 New Zealand. German casualties are estimated to have been 217,000.","AFTERMATH"),
				new Copy("copy_burgerMenu_battlefield","Battlefield","Explore events between the 4th and 12th October, 1917.","BATTLEFIELD"),
				new Copy("copy_burgerMenu_campaignOverview","Campaign Overview","Read a summary of the\nThird Ypres offensive.","CAMPAIGN OVERVIEW"),
				new Copy("copy_storyPopup_explore","Explore","Freely explore the map.","EXPLORE"),
				new Copy("copy_storyPopup_campaign","Campaign Overview","Read a summary of the\nThird Ypres offensive.","CAMPAIGN OVERVIEW"),
				new Copy("copy_storyPopup_nextBattle","Battle of Fromelles","Explore the opening battles of Third Ypres.","THIRD YPRES PART ONE"),
				new Copy("copy_storyOfTheDayButton","","Discover the defining battles of the second part of Third Ypres.",""),
			};
		}

		public IEnumerator GetEnumerator(){
			return new SheetEnumerator(this);
		}

		public int Length{
			get{ 
				return _rows.Length;
			}
		}		

		public Copy this[int idx] {
			get {
				return _rows[idx];
			}
		}

		/// <summary>
		/// Walks the rows in order and returns the first whose id equals the argument, or null if
		/// none does. Before Init, the first null slot makes this throw instead of returning null.
		/// </summary>
		public Copy this[string id] {
			get {
				for(int a = 0; a < _rows.Length; a++){
					if(_rows[a].id == id){
						return _rows[a];
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Hands out the live array, so callers share it with the indexers and properties.
		/// </summary>
		public Copy[] ToArray(){
			return _rows;
		}

		public Copy Random(){
			// Range with int arguments never returns its maximum, so with eight rows the result is
			// an index from 0 to 7.
			return _rows[UnityEngine.Random.Range(0,_rows.Length)];
		}

		/// <summary>
		/// The named properties are bound to slots 0 to 7 in Init's order, so reordering or
		/// removing rows there shifts what each property returns.
		/// </summary>
		public Copy copy_storyOfTheDay{
			get{
				return _rows[0];
			}
		}

		public Copy copy_aftermath{
			get{
				return _rows[1];
			}
		}

		public Copy copy_burgerMenu_battlefield{
			get{
				return _rows[2];
			}
		}

		public Copy copy_burgerMenu_campaignOverview{
			get{
				return _rows[3];
			}
		}

		public Copy copy_storyPopup_explore{
			get{
				return _rows[4];
			}
		}

		public Copy copy_storyPopup_campaign{
			get{
				return _rows[5];
			}
		}

		public Copy copy_storyPopup_nextBattle{
			get{
				return _rows[6];
			}
		}

		public Copy copy_storyOfTheDayButton{
			get{
				return _rows[7];
			}
		}
		class SheetEnumerator : IEnumerator {
			SheetCopy t;
			/// <summary>
			/// A value of -1 means the enumerator sits before the first row. Reset returns it here
			/// so the same enumerator can be walked again.
			/// </summary>
			int idx = -1;

			public SheetEnumerator(SheetCopy t){
				this.t = t;
			}

			public bool MoveNext(){
				// Advances only while a next row exists, so after the last row each further call
				// returns false without moving.
				if(idx < t._rows.Length-1){
					idx++;
					return true;
				}
				return false;
			}

			public void Reset(){
				idx = -1;
			}

			public object Current{
				// Before the first MoveNext or after Reset, idx is -1, so this access throws an
				// index exception.
				get{ return t._rows[idx];}
			}
		}
	}
}
