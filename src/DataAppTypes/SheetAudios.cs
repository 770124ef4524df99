/*
 * Holds a fixed table of audio rows in a private array that Init fills, and exposes it by
 * position, by id, through one property per row, as a random pick and through a nested enumerator.
 * Init must run before any lookup, because until then the array has ten empty slots. Every
 * accessor reads the live _rows field, so a later Init call changes what all of them return,
 * including any open enumerator.
 */
using System;
using System.Collections;


namespace DataAppTypes {
	public class SheetAudios : IEnumerable {
		public DateTime updated = new DateTime(2017,8,25,4,47,8);
		/// <summary>
		/// Column names in the same order as the parameters of the Audios constructor.
		/// </summary>
		public string[] labels = new string[] {"id","duration","name","description","link"};
		/// <summary>
		/// Sized ten to match the rows Init creates; before Init each slot is null, yet Length
		/// already reports 10.
		/// </summary>
		private Audios[] _rows = new Audios[10];
		public SheetAudios() {
		}
		public void Init () {
			_rows = new Audios[] {
				new Audios("audio_001",3240,"Passchendaele","Historian Paul Ham and the bloody futility of the Third Ypres.","http://www.abc.net.au/radio/programs/conversations/conversations-paul-ham-passcehndaele/7948498"),
				new Audios("audio_002",3240,"On the Western Front","Life of the Anzacs on the Western Front.","http://www.abc.net.au/local/stories/2016/04/22/4448326.htm"),
				new Audios("audio_003",3240,"World War One Poetry","Modern recitations of wartime poems","http://www.abc.net.au/radionational/programs/worldwarone/poetry/5521604"),
				new Audios("audio_004",3240,"God and Country","What part did religion play in WW1, and what impact did the conflict have on morality and belief?","http://www.abc.net.au/radionational/programs/worldwarone/8-god-and-country/5854644"),
				new Audios("audio_005",3240,"Other Voices, Other Battles","Could the Entente powers have survived the war without the assistance of these troops and workers?","http://www.abc.net.au/radionational/programs/worldwarone/9-other-voices2c-other-battles/5854646"),
				new Audios("audio_006",3240,"Endgame","The Hundred Days Offensive and America's role in the ending of the Great War.","http://www.abc.net.au/radionational/programs/worldwarone/10-endgame/5854654"),
				new Audios("audio_007",3240,"Winter 1916-17","Imperial War Museum podcast no.25.","http://www.iwm.org.uk/history/podcasts/voices-of-the-first-world-war/podcast-25-winter-1916-17"),
				new Audios("audio_008",3240,"Passchendaele","Imperial War Museum podcast no.31.","http://www.iwm.org.uk/history/podcasts/voices-of-the-first-world-war/podcast-31-passchendaele"),
				new Audios("audio_009",3240,"Shell Shock","Imperial War Museum podcast no.33.","http://www.iwm.org.uk/history/podcasts/voices-of-the-first-world-war/podcast-33-shell-shock"),
				new Audios("audio_010",3240,"Beyond the Legend","Has the Anzac legend as a foundation story for the birth of the Australian nation, run its course?","http://www.abc.net.au/radionational/programs/hindsight/beyond-the-legend-of-anzac/3145132")
			};
		}
		public IEnumerator GetEnumerator() { return new SheetEnumerator(this); }
		public int Length { get { return _rows.Length; } }
		public Audios this [int idx] {
			get { return _rows[idx]; }
		}
		/// <summary>
		/// Linear scan returning the first row whose id matches exactly (ordinal string equality),
		/// or null when none does; with duplicate ids the earlier row wins.
		/// </summary>
		public Audios this [string id] {
			get { for (int a = 0; a < _rows.Length; a++) {if (_rows[a].id == id) return _rows[a];} return null; }
		}
		public Audios[] ToArray() { return _rows; }
		/// <summary>
		/// Random.Range with int arguments excludes the upper bound, so the index falls in
		/// 0..Length-1, which is 0 to 9 for ten rows.
		/// </summary>
		public Audios Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		/// <summary>
		/// Each named property is tied to a fixed index, so they stay correct only while Init keeps
		/// the rows in id order.
		/// </summary>
		public Audios audio_001 { get { return _rows[0]; } }
		public Audios audio_002 { get { return _rows[1]; } }
		public Audios audio_003 { get { return _rows[2]; } }
		public Audios audio_004 { get { return _rows[3]; } }
		public Audios audio_005 { get { return _rows[4]; } }
		public Audios audio_006 { get { return _rows[5]; } }
		public Audios audio_007 { get { return _rows[6]; } }
		public Audios audio_008 { get { return _rows[7]; } }
		public Audios audio_009 { get { return _rows[8]; } }
		public Audios audio_010 { get { return _rows[9]; } }
		private class SheetEnumerator : IEnumerator {
			private SheetAudios t; private int idx = -1;
			public SheetEnumerator (SheetAudios t) { this.t = t; }
			/// <summary>
			/// idx starts at -1, so the first call moves to 0; with ten rows the tenth call reaches
			/// 9, and the next call fails the 9 &lt; 9 test and returns false.
			/// </summary>
			public bool MoveNext() {if (idx < t._rows.Length - 1) {idx++; return true;} else {return false;} }
			public void Reset() {idx = -1;}
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
