/*
 * Holds the credits list as a fixed table of rows. Each row has an id, a title, an optional person
 * and a kind from Credits.eType. SheetCredits starts with 34 empty slots and Init replaces them
 * with the full list, so Init must run before any row is read or searched. A row can then be
 * reached by position, by id through a linear search, through a named property pinned to a fixed
 * position, at random, or by foreach through the nested enumerator, which reads the live array on
 * every step.
 */
using System;
using System.Collections;

namespace DataAppTypes {
	/// <summary>
	/// One credit row. The four fields follow the order in SheetCredits.labels, and person is
	/// string.Empty on every heading and logo row that Init creates.
	/// </summary>
	public class Credits {
		public string id;
		public string title;
		public string person;
		public Credits.eType type;

		/// <summary>
		/// Leaves the strings null and type at boldHeading, which is the enum's first value (0).
		/// </summary>
		public Credits() {

		}

		/// <summary>
		/// Copies the values exactly as given, with no trimming, so trailing spaces in some titles
		/// such as "SENIOR PRODUCER " are kept.
		/// </summary>
		public Credits(string id, string title, string person, Credits.eType type) {
			this.id = id; 
			this.title = title; 
			this.person = person; 
			this.type = type; 
		}

		#region ENUMS
		/// <summary>
		/// The integer values are implicit, so inserting a member shifts the numbers of every
		/// member after it.
		/// </summary>
		public enum eType {
			boldHeading,
			heading,
			logos,
			person,
			linkHeading,
			italicHeading
		}
		#endregion
	}

	public class SheetCredits : IEnumerable {
		public DateTime updated = new DateTime(2017, 8, 25, 4, 47, 8);
		public string[] labels = new string[] { "id", "title", "person", "type" };

		/// <summary>
		/// Holds 34 nulls until Init runs. Length already reports 34 in that state, but the string
		/// indexer would throw when it reads id from the first null row.
		/// </summary>
		Credits[] _rows = new Credits[34];

		public SheetCredits() {
	
		}

		/// <summary>
		/// Builds a new 34-row array on every call. The order of rows here fixes the positions used
		/// by the named properties below, so moving a row means renumbering them.
		/// </summary>
		public void Init() {
			_rows = new Credits[] {
				new Credits("credit_000", "THE BATTLES OF THIRD YPRES", string.Empty, Credits.eType.boldHeading),
				new Credits("credit_001", "PART 3 OF DAYS IN CONFLICT", string.Empty, Credits.eType.heading),
				new Credits("credit_078", "*HMN Logos*", string.Empty, Credits.eType.logos),
				new Credits("credit_002", "A HARBOURVIEW MEDIA NETWORK AND\nOFFICE OF SERVICE HERITAGE PRODUCTION", string.Empty, Credits.eType.heading),
				new Credits("credit_003", " ", string.Empty, Credits.eType.heading),
				new Credits("credit_004", "WRITER, DIRECTOR, EXECUTIVE PRODUCER", "Alex Marlow", Credits.eType.person),
				new Credits("credit_005", "APP DESlGN AND DEVELOPMENT", "Brightwell Studio", Credits.eType.person),
				new Credits("credit_006", "APP DESIGN AND DEVELOPMENT", "Northgate Media", Credits.eType.person),
				new Credits("credit_008", "SOUND DESIGNERS", "Paolo Ferri and Jake Calder", Credits.eType.person),
				new Credits("credit_009", "NARRATED BY", "Daniel Hart", Credits.eType.person),
				new Credits("credit_010", "LEAD HISTORIAN", "Dr Peter Lang", Credits.eType.person),
				new Credits("credit_007", "3D ARTISTS", "Oliver Grant, Sean Moyle, Kyle Brandt, Nick Varga", Credits.eType.person),
				new Credits("credit_012", "INTRO MUSIC: DARK SKY", "Glen Harper", Credits.eType.person),
				new Credits("credit_013", "FOR NORTHGATE MEDIA", string.Empty, Credits.eType.boldHeading),
				new Credits("credit_014", "WRITER, DIRECTOR, EDITOR, DESIGNER, COMPOSITOR, ANIMATOR", "Alex Marlow", Credits.eType.person),
				new Credits("credit_015", "3D ARTIST", "Oliver Grant", Credits.eType.person),
				new Credits("credit_016", "FOR BRIGHTWELL STUDIO", string.Empty, Credits.eType.boldHeading),
				new Credits("credit_017", "SENIOR PRODUCER ", "Kate Fenwick", Credits.eType.person),
				new Credits("credit_018", "DEVELOPER ", "Ben Carter", Credits.eType.person),
				new Credits("credit_020", "TESTER", "Priya Nolan", Credits.eType.person),
				new Credits("credit_021", "SENIOR TESTER", "Victor Ames", Credits.eType.person),
				new Credits("credit_023", "TECHNICAL DIRECTOR", "Luke Ashby", Credits.eType.person),
				new Credits("credit_024", "EXECUTIVE CREATIVE DIRECTOR", "Craig Milton", Credits.eType.person),
				new Credits("credit_028", "FOR HMN ", string.Empty, Credits.eType.boldHeading),
				new Credits("credit_029", "DELIVERY MANAGER", "Neil Patrick Doyle", Credits.eType.person),
				new Credits("credit_031", "ASSISTANT PROJECT MANAGER", "Sarah Quill", Credits.eType.person),
				new Credits("credit_032", "HEAD OF CORPORATE AFFAIRS", "Simon Reeve", Credits.eType.person),
				new Credits("credit_033", "HEAD OF INDUSTRY POLICY & STRATEGY", "Laura Finch", Credits.eType.person),
				new Credits("credit_038", "THE HMN WOULD LIKE THANK AND ACKNOWLEDGES THE SUPPORT\nOF THE FOLLOWING INSTITUTIONS AND INDIVIDUALS:", string.Empty, Credits.eType.boldHeading),
				new Credits("credit_039", "Office of Service Heritage", "http://www.service-heritage.example/Pages/home.aspx", Credits.eType.linkHeading),
				new Credits("credit_040", "The Australian War Memorial, Canberra", "http://www.awm.gov.au/", Credits.eType.linkHeading),
				new Credits("credit_042", "Daniel Hart appears courtesy of Shanahan Management.", string.Empty, Credits.eType.italicHeading),
				new Credits("credit_043", "Cloth Hall model geometry, provided by Digital Arts and Entertainment College, HOWEST.\n", string.Empty, Credits.eType.italicHeading),
				new Credits("credit_044", "Copyright HMN, 2017. All rights reserved.", string.Empty, Credits.eType.italicHeading)
			};
		}

		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		public int Length { get { return _rows.Length; } }

		/// <summary>
		/// Does no bounds handling of its own; an index outside 0..Length-1 throws from the array
		/// access.
		/// </summary>
		public Credits this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Scans from row 0 and returns the first row whose id matches with ordinal, case-sensitive
		/// ==; an unknown id returns null. For example, "credit_078" is found at position 2.
		/// </summary>
		public Credits this[string id] {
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
		/// Returns the internal array itself, so writing to its elements changes the sheet for
		/// every reader.
		/// </summary>
		public Credits[] ToArray() { return _rows; }
		/// <summary>
		/// Integer UnityEngine.Random.Range excludes its upper bound, so after Init the pick falls
		/// in 0..33.
		/// </summary>
		public Credits Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		/// <summary>
		/// The named accessors use fixed positions, not id lookups, and the ids are not in numeric
		/// order. For example, credit_078 is row 2 and credit_007 is row 11.
		/// </summary>
		public Credits credit_000 { get { return _rows[0]; } }
		public Credits credit_001 { get { return _rows[1]; } }
		public Credits credit_078 { get { return _rows[2]; } }
		public Credits credit_002 { get { return _rows[3]; } }
		public Credits credit_003 { get { return _rows[4]; } }
		public Credits credit_004 { get { return _rows[5]; } }
		public Credits credit_005 { get { return _rows[6]; } }
		public Credits credit_006 { get { return _rows[7]; } }
		public Credits credit_008 { get { return _rows[8]; } }
		public Credits credit_009 { get { return _rows[9]; } }
		public Credits credit_010 { get { return _rows[10]; } }
		public Credits credit_007 { get { return _rows[11]; } }
		public Credits credit_012 { get { return _rows[12]; } }
		public Credits credit_013 { get { return _rows[13]; } }
		public Credits credit_014 { get { return _rows[14]; } }
		public Credits credit_015 { get { return _rows[15]; } }
		public Credits credit_016 { get { return _rows[16]; } }
		public Credits credit_017 { get { return _rows[17]; } }
		public Credits credit_018 { get { return _rows[18]; } }
		public Credits credit_020 { get { return _rows[19]; } }
		public Credits credit_021 { get { return _rows[20]; } }
		public Credits credit_023 { get { return _rows[21]; } }
		public Credits credit_024 { get { return _rows[22]; } }
		public Credits credit_028 { get { return _rows[23]; } }
		public Credits credit_029 { get { return _rows[24]; } }
		public Credits credit_031 { get { return _rows[25]; } }
		public Credits credit_032 { get { return _rows[26]; } }
		public Credits credit_033 { get { return _rows[27]; } }
		public Credits credit_038 { get { return _rows[28]; } }
		public Credits credit_039 { get { return _rows[29]; } }
		public Credits credit_040 { get { return _rows[30]; } }
		public Credits credit_042 { get { return _rows[31]; } }
		public Credits credit_043 { get { return _rows[32]; } }
		public Credits credit_044 { get { return _rows[33]; } }

		class SheetEnumerator : IEnumerator {
			SheetCredits t;
			int idx = -1;

			public SheetEnumerator(SheetCredits t) {
				this.t = t;
			}

			public bool MoveNext() {
				// With 34 rows this returns true 34 times (idx 0 through 33), then false, and idx
				// never passes 33.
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

			/// <summary>
			/// Reading before the first MoveNext uses index -1 and throws; after the end it keeps
			/// returning the last row.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
