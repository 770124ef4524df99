/*
 * Holds a fixed table of five chapter rows in memory and returns them by position, by id, by named
 * property, at random or through enumeration. Chapters is the row type, and its full constructor
 * copies each argument into fields inherited from DChapter. SheetChapters owns the row array.
 * Until Init runs, that array holds five nulls, so Init must be called before any caller reads a
 * row's fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DataBTypes {
	public class Chapters : DChapter {
		public Chapters(){
		}

		public Chapters(string id, string time, string name, string eventId, int autoplaySceneIdx, string dioramaThb, string endOfChapterThb, Vector3 position, Vector3 rotation, float duration, string textBlocks){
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

	public class SheetChapters : IEnumerable {
		public System.DateTime updated = new System.DateTime(2017,8,8,0,2,50);

		/// <summary>
		/// Column names, listed in the order the Chapters constructor takes its arguments.
		/// </summary>
		public string[] labels = new string[]
		{
			"id",
			"time",
			"name",
			"eventId",
			"autoplaySceneIdx",
			"dioramaThb",
			"endOfChapterThb",
			"position",
			"rotation",
			"duration",
			"textBlocks",
		};

		/// <summary>
		/// Five null slots until Init runs. Before then the indexers and named properties return
		/// null, and the id lookup fails when it reads the first slot.
		/// </summary>
		Chapters[] _rows = new Chapters[5];

		public SheetChapters(){
		}

		public void Init() {
			// Assigns a new array instead of filling the old one, so an array taken earlier from
			// ToArray keeps its old contents.
			_rows = new Chapters[]{
				new Chapters("chapter_01","04/10/1917\n05:00","The Battle of Broodesiende","event_30",0,"DioramaNode_1","chapters/BOP_FP_ch1_end-frame.png",new Vector3(105.2741f, 9.39f, 196.9373f),new Vector3(17.38638f, 100.4001f, 0f),7.5f,"An Ottoman captain observes the silhouettes of the British Royal Navy Fleet."),
				new Chapters("chapter_02","09/10/1917\n07:00","The Battle of Poelcapelle","event_31",1,"DioramaNode_2","chapters/BOP_FP_ch2_end-frame.png",new Vector3(105.2741f, 9.39f, 196.9374f),new Vector3(17.38638f, 100.4001f, 1f),7.5f,"An Ottoman captain observes the silhouettes of the British Royal Navy Fleet."),
				new Chapters("chapter_03","11/10/1917\n08:00","First Passchendaele Part 1","event_32",2,"DioramaNode_3","chapters/BOP_FP_ch3_end-frame.png",new Vector3(105.2741f, 9.39f, 196.9375f),new Vector3(17.38638f, 100.4001f, 2f),7.5f,"An Ottoman captain observes the silhouettes of the British Royal Navy Fleet."),
				new Chapters("chapter_04","12/10/1917\n05:00","First Passchendaele Part 2","event_33",3,"DioramaNode_4","chapters/BOP_FP_ch4_end-frame.png",new Vector3(105.2741f, 9.39f, 196.9376f),new Vector3(17.38638f, 100.4001f, 3f),7.5f,"An Ottoman captain observes the silhouettes of the British Royal Navy Fleet."),
				new Chapters("chapter_05","13/10/1917\n10:00","Aftermath","event_34",4,"DioramaNode_5","chapters/BOP_FP_ch5_end-frame.png",new Vector3(105.2741f, 9.39f, 196.9377f),new Vector3(17.38638f, 100.4001f, 4f),7.5f,"An Ottoman captain observes the silhouettes of the British Royal Navy Fleet."),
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

		public Chapters this[int idx] {
			get {
				return _rows[idx];
			}
		}

		/// <summary>
		/// Scans the rows in order with string equality and returns the first match, or null when
		/// no row has that id, for example "chapter_06".
		/// </summary>
		public Chapters this[string id] {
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
		/// Returns the internal array itself, so writing into it changes what the indexers and
		/// properties return.
		/// </summary>
		public Chapters[] ToArray(){
			return _rows;
		}

		public Chapters Random(){
			// The integer overload of Range excludes its upper bound, so with five rows the index
			// falls between 0 and 4.
			return _rows[UnityEngine.Random.Range(0,_rows.Length)];
		}

		/// <summary>
		/// Each named property reads a fixed slot, so the row order in Init must match these
		/// indices.
		/// </summary>
		public Chapters chapter_01{
			get{
				return _rows[0];
			}
		}

		public Chapters chapter_02{
			get{
				return _rows[1];
			}
		}

		public Chapters chapter_03{
			get{
				return _rows[2];
			}
		}

		public Chapters chapter_04{
			get{
				return _rows[3];
			}
		}

		public Chapters chapter_05{
			get{
				return _rows[4];
			}
		}
		class SheetEnumerator : IEnumerator {
			SheetChapters t;
			/// <summary>
			/// The enumerator starts before the first row, so MoveNext must be called once before
			/// Current is valid.
			/// </summary>
			int idx = -1;

			public SheetEnumerator(SheetChapters t){
				this.t = t;
			}

			public bool MoveNext(){
				// With five rows, idx goes from -1 to 4 over five calls that return true. After
				// that it stays at 4 and each call returns false.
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
				// Reads the sheet's current array on every access rather than a copy taken when
				// enumeration began.
				get{ return t._rows[idx];}
			}
		}
	}
}
