/*
 * Holds two in-memory tables for the diorama screens. The first holds annotation rows with
 * narration text, an audio path and a textbox height. The second holds diorama rows, each either a
 * video or a scene with its own list of annotations. Each sheet class starts with a placeholder
 * array of the right length filled with nulls, and only its Init fills it, so Init must run before
 * any lookup. SheetDioramas.Init copies five annotation rows per scene out of DataApp.annotations,
 * so the annotation sheet has to be filled first. Both sheets offer enumeration, lookup by
 * position or id, a random pick and one fixed-position property per row.
 */
namespace DataAppTypes {
	/// <summary>
	/// Row type for the annotation sheet; it adds only constructors over DAnnotation, whose fields
	/// it assigns.
	/// </summary>
	public class Annotations : DAnnotation {
		
		public Annotations() { }
		/// <summary>
		/// Copies each argument into the same-named inherited field, in the same order as the
		/// sheet's labels array.
		/// </summary>
		public Annotations(string id, string name, string audioURL, string description, int textboxHeight) {
			this.id = id;
			this.name = name;
			this.audioURL = audioURL;
			this.description = description;
			this.textboxHeight = textboxHeight;
		}
		
	}
	
	/// <summary>
	/// Table of the ten annotation rows. The rows live in a private array that Init replaces
	/// wholesale, so readers see whichever array is current at the moment they index it.
	/// </summary>
	public class SheetAnnotations : System.Collections.IEnumerable {
		/// <summary>
		/// Fixed timestamp attached to the sheet; nothing in this class reads it.
		/// </summary>
		public System.DateTime updated = new System.DateTime(2017,8,25,4,47,8);
		/// <summary>
		/// Column names of the rows, listed in constructor argument order.
		/// </summary>
		public string[] labels = new string[]{"id", "name", "audioURL", "description", "textboxHeight"};
		
		/// <summary>
		/// Ten null slots until Init runs, so Length already reports 10 while every entry is null.
		/// In that state the string indexer throws a NullReferenceException on the first row.
		/// </summary>
		Annotations[] _rows = new Annotations[10];
		
		public SheetAnnotations() { }
		/// <summary>
		/// Builds all ten rows in one array literal and swaps it in. Calling it again creates fresh
		/// row objects, so references taken from the old array no longer match the sheet. Each
		/// entry's position is fixed by the named properties below, so entries can only be
		/// reordered together with those properties.
		/// </summary>
		public void Init() {
			_rows = new Annotations[]{
				new Annotations("diorama_F1_1", "Node 1", "audio/dioramas/BOP_Dio_3_s1.mp3", "Bogged down in mud on the battlefield of the Ypres Salient, this newly deployed British tank, a male Mark IV, lies abandoned amid the water-logged shell holes. The unditching beam, made from wood reinforced with sheet metal, is still stored across the top. If the tank became stuck the beam could be attached to the tracks by the crew, often under enemy fire, and then dragged beneath the vehicle to provide grip.", 370),
				new Annotations("diorama_F1_2", "Node 2", "audio/dioramas/BOP_Dio_3_s2.mp3", "The Mark IV was a British design introduced in mid-1917. A total of 1,220 were built, making it the most produced British tank during the War. It was first deployed was at the Battle of Messines Ridge, just weeks prior to the commencement of Third Ypres. Although several tanks are considered to have made important contributions to the outcome at Messines, at the Battle of Passchendaele, they literally sank into the water-logged muddy ground, becoming easy targets for enemy artillery." , 450),
				new Annotations("diorama_F1_3", "Node 3", "audio/dioramas/BOP_Dio_3_s3.mp3", "Rainfall in the Ypres Salient, particularly during August and October of 1917, was unseasonably heavy. Falling upon the low-lying fields of the Ypres Salient, the rain combined with an existing high water table and a churned landscape, destroyed by massive volumes of artillery fire. The result was a roiling, morass which swallowed men, horses and machines alike. As Lewis Gunner, Jack Dillon described it, “The mud at Passchendaele was very viscous indeed, very tenacious, it stuck to you… it ‘drew' at you, not like quicksand, but a real monster that sucked at you.”" , 481),
				new Annotations("diorama_F1_4", "Node 4", "audio/dioramas/BOP_Dio_3_s4.mp3", "Mark IV (Male) Specifications:\nDesigned by Major Walter Gordon Wilson;\nProduced between from May 1917 to end of 1918;\nTotal number built - 1,220;\nWeight 28.4 tonnes, Length 8.05 m, Width 4.12 m;\nCrew 8;\nArmour 6.1–12 mm;\nMain armament: two 6-pounder (57-mm), 6 cwt QF guns;\nSecondary armament: three Lewis guns;\nOperational range 56 km; speed 6.4 km/h." , 490),
				new Annotations("diorama_F1_5", "Node 5", "audio/dioramas/BOP_Dio_3_s5.mp3", "Allied Mark IVs abandoned on the fields of battle were captured by German soldiers where possible. About 40 were employed by the Germans as Beutepanzerwagen. \"Beute\" means \"loot\" or \"booty\", so literally \"looted tank\". Utilising crews of up to 12, these Beutepanzerwagens formed four tank companies from December 1917 on, after the Battles of Third Ypres and Cambrai. Some of these tanks were refitted, including replacing the main armaments with German equivalents." , 450),
				new Annotations("diorama_F2_1", "Node 1", "audio/dioramas/BOP__Bo3YP_Dio_4_s1 Dialogue Mx 170707.mp3", "The German pillbox was a prominent and lethal feature of the battlefield between Ypres and Passchendaele in 1917. Although trenches and underground fortifications were a regular feature of frontline German defences elsewhere, they were largely impractical in the Ypres Salient due to the high water table. The pillbox, impervious to all but the heaviest artillery, provided an effective position from which German troops could survive bombardments by Allied artillery, and fight from these positions with powerful weaponry such as the machine gun." , 480),
				new Annotations("diorama_F2_2", "Node 2", "audio/dioramas/BOP__Bo3YP_Dio_4_s2 Dialogue Mx 170707.mp3", "For the offensive at Ypres to succeed, pillboxes had to be captured by the infantry, leading to scenes of intense fighting. Soldiers would work their way forward whilst Lewis gunners provided cover by firing at the front-facing openings. A well-coordinated attack by infantry units could succeed in taking a pillbox and its occupants, leading to intense standoffs as men who had been trying and succeeding in killing each other only moments before, were now face to face in extremis." , 440),
				new Annotations("diorama_F2_3", "Node 3", "audio/dioramas/BOP__Bo3YP_Dio_4_s3 Dialogue Mx 170707.mp3", "Standoffs did not necessarily mean the fight was over. As Charles Bean recalled, “Here, as in so many pillbox fights, confusion, fatal for the garrison, occurred ... As the first German came out with his hands up, another behind fired between his legs and wounded a sergeant of the 20th [Battalion]. ‘Get out of the way, sergeant,' shouted a Lewis gunner, ‘I'll see to the bastards,' and firing three or four bursts into the entrance he killed or wounded most of the crowd inside.”" , 440),
				new Annotations("diorama_F2_4", "Node 4", "audio/dioramas/BOP__Bo3YP_Dio_4_s4 Dialogue Mx 170707.mp3", "Debris, vegetation and scrap was regularly piled upon the flat roofs and against the walls of a pillbox to break up its profile and provide additional cover from which to fire. In some cases, rear walls were made thinner so that if occupied by Allied soldiers, the side of the pillbox facing the enemy offered significantly less protection." , 320),
				new Annotations("diorama_F2_5", "Node 5", "audio/dioramas/BOP__Bo3YP_Dio_4_s5 Dialogue Mx 170707.mp3", "Numerous high decorations for bravery were awarded to British and Commonwealth soldiers for attacking pillboxes at Ypres, including Victoria Crosses, Distinguished Orders of Services, Military Crosses and Distinguished Conduct Medals. Seven Australians were given the Victoria Cross for attacking pillboxes in 1917: Lieutenant Rupert Moon at Bullecourt; Captain Robert Grieve at Messines; Second Lieutenant Frederick Birks at Menin Road; Private Patrick Budgen and Private Roy Inwood at Polygon Wood; Sergeant Lewis McGee at Broodseinde; and Captain Clarence Jeffries at Passchendaele." , 520),
				
		};
		}
		
		/// <summary>
		/// Each call returns a new enumerator over this sheet, so separate foreach loops never
		/// share a position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() { return new SheetEnumerator(this); }
		private class SheetEnumerator : System.Collections.IEnumerator {
			/// <summary>
			/// idx starts at -1 so that the first MoveNext lands on row 0; reading Current before
			/// that call indexes -1 and throws IndexOutOfRangeException.
			/// </summary>
			private SheetAnnotations t; private int idx = -1;
			public SheetEnumerator(SheetAnnotations t) { this.t = t; }
			public bool MoveNext() {
				// Advances while a next row exists. With 10 rows idx runs from 0 to 9, and at idx
				// 9 the test 9 < 9 fails, so enumeration ends. Length is read on every call, so an
				// Init during enumeration switches the enumerator to the new array.
				if (idx < t._rows.Length-1) { idx ++; return true; }else { return false; }
			}
			/// <summary>
			/// Rewinds to just before the first row, the same state as a new enumerator.
			/// </summary>
			public void Reset() { idx = -1; }
			public object Current { get { return t._rows[idx]; } }
		}
		
		/// <summary>
		/// Reports the current array's length, which is 10 both before and after Init.
		/// </summary>
		public int Length { get { return _rows.Length; } }
		/// <summary>
		/// Lookup by position with no bounds check of its own; an index outside 0 to Length-1
		/// raises the array's IndexOutOfRangeException.
		/// </summary>
		public Annotations this[int idx] {
			get { return _rows[idx];}
		}
		public Annotations this[string id] {
			// Linear search using string equality on id. It returns the first match, or null when
			// the loop passes the last row, so an unknown or null id yields null.
			get { for (int a=0; a<_rows.Length; a++){ if (_rows[a].id == id) { return _rows[a];} }  return null; }
		}
		/// <summary>
		/// Returns the live internal array rather than a copy, so writes into it change the sheet.
		/// </summary>
		public Annotations[] ToArray() { return _rows; }
		/// <summary>
		/// UnityEngine.Random.Range with int arguments excludes the upper bound, so the pick is one
		/// of positions 0 to Length-1, each equally likely.
		/// </summary>
		public Annotations Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		
		//---TableContentsStart---//
		public Annotations diorama_F1_1 { get { return _rows[0]; } }
		/// <summary>
		/// Each named property reads a fixed position matching the order in Init: diorama_F1_1
		/// above is position 0 and this one is 1, up to diorama_F2_5 at 9.
		/// </summary>
		public Annotations diorama_F1_2 { get { return _rows[1]; } }
		public Annotations diorama_F1_3 { get { return _rows[2]; } }
		public Annotations diorama_F1_4 { get { return _rows[3]; } }
		public Annotations diorama_F1_5 { get { return _rows[4]; } }
		public Annotations diorama_F2_1 { get { return _rows[5]; } }
		public Annotations diorama_F2_2 { get { return _rows[6]; } }
		public Annotations diorama_F2_3 { get { return _rows[7]; } }
		public Annotations diorama_F2_4 { get { return _rows[8]; } }
		public Annotations diorama_F2_5 { get { return _rows[9]; } }
		//---TableContentsEnd---//
	}
	
	/// <summary>
	/// Row type for the diorama sheet; it adds constructors over DDiorama.
	/// </summary>
	public class Dioramas : DDiorama {
		
		public Dioramas() { }
		/// <summary>
		/// Stores all ten arguments in the inherited fields; the annotations array is kept by
		/// reference, not copied.
		/// </summary>
		public Dioramas(string id, string name, bool isVideo, string url, string thumbnail, DAnnotation[] annotations, string description, int specialNode, int featureButtonIndex, string ambientAudioURL) {
			this.id = id;
			this.name = name;
			this.isVideo = isVideo;
			this.url = url;
			this.thumbnail = thumbnail;
			this.annotations = annotations;
			this.description = description;
			this.specialNode = specialNode;
			this.featureButtonIndex = featureButtonIndex;
			this.ambientAudioURL = ambientAudioURL;
		}
		
	}
	
	/// <summary>
	/// Table of the four dioramas, with the two video rows first and then the two annotated scenes.
	/// </summary>
	public class SheetDioramas : System.Collections.IEnumerable {
		public System.DateTime updated = new System.DateTime(2017,8,25,4,47,8);
		public string[] labels = new string[]{"id", "name", "bool isVideo", "url", "thumbnail", "annotations", "description", "specialNode", "featureButtonIndex", "ambientAudioURL"};
		
		/// <summary>
		/// Four null slots until Init fills the sheet.
		/// </summary>
		Dioramas[] _rows = new Dioramas[4];
		
		public SheetDioramas() { }
		/// <summary>
		/// Video rows carry an empty annotation array and string.Empty for ambient audio. Each
		/// scene row gathers its five annotation rows by property from DataApp.annotations at this
		/// moment. Those references are taken once, so if the annotation sheet is filled later or
		/// rebuilt, these arrays keep whatever the properties returned here.
		/// </summary>
		public void Init() {
			_rows = new Dioramas[]{
				new Dioramas("diorama_vid2", "Through the Ruined City of Ypres", true, "diorama_Vid2", "dio_ypres", new DAnnotation[0], "Watch a recreation of Ypres as it appeared in September 1917.", 0, 0, string.Empty),
				new Dioramas("diorama_vid1", "Journey To Passchendaele", true, "diorama_Vid1", "dio_journey", new DAnnotation[0], "Rainfall and mud were two of the greatest challenges during Third Ypres.", 0, 0, string.Empty),
				new Dioramas("diorama_F1", "Mark IV Tank Bogged Down", false, "dioramas/diorama_F1", "dio_tank", new DAnnotation[]{DataApp.annotations.diorama_F1_1,DataApp.annotations.diorama_F1_2,DataApp.annotations.diorama_F1_3,DataApp.annotations.diorama_F1_4,DataApp.annotations.diorama_F1_5}, "Cutting edge technology did not always mix well with the landscape of Third Ypres.", 3, 0, "audio/dioramas/BOP_Dio_3_Base Atmos Loop.mp3"),
				new Dioramas("diorama_F2", "Captured German Pillbox", false, "dioramas/diorama_F2", "dio_pillbox", new DAnnotation[]{DataApp.annotations.diorama_F2_1,DataApp.annotations.diorama_F2_2,DataApp.annotations.diorama_F2_3,DataApp.annotations.diorama_F2_4,DataApp.annotations.diorama_F2_5}, "Examine this prominent and lethal feature of the battlefields of 1917.", 3, 0, "audio/dioramas/BOP__Bo3YP_Dio_4_ Base Atmos Loop Mx 170707.mp3"),
				
		};
		}
		
		public System.Collections.IEnumerator GetEnumerator() { return new SheetEnumerator(this); }
		private class SheetEnumerator : System.Collections.IEnumerator {
			private SheetDioramas t; private int idx = -1;
			public SheetEnumerator(SheetDioramas t) { this.t = t; }
			public bool MoveNext() {
				// Same stepping rule as the annotation enumerator: with 4 rows idx goes from 0 to
				// 3 and stops when 3 < 3 fails.
				if (idx < t._rows.Length-1) { idx ++; return true; }else { return false; }
			}
			public void Reset() { idx = -1; }
			/// <summary>
			/// Throws IndexOutOfRangeException if read before the first MoveNext, because idx is
			/// still -1.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}
		
		public int Length { get { return _rows.Length; } }
		public Dioramas this[int idx] {
			get { return _rows[idx];}
		}
		public Dioramas this[string id] {
			// Searches by ids such as diorama_F1, stops at the first match and returns null after
			// the last row.
			get { for (int a=0; a<_rows.Length; a++){ if (_rows[a].id == id) { return _rows[a];} }  return null; }
		}
		public Dioramas[] ToArray() { return _rows; }
		/// <summary>
		/// The pick may be a video row, whose annotation array is empty.
		/// </summary>
		public Dioramas Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		
		//---TableContentsStart---//
		public Dioramas diorama_vid2 { get { return _rows[0]; } }
		/// <summary>
		/// Positions 0 and 1 are the video rows and positions 2 and 3 the scenes, matching the
		/// order in Init.
		/// </summary>
		public Dioramas diorama_vid1 { get { return _rows[1]; } }
		public Dioramas diorama_F1 { get { return _rows[2]; } }
		public Dioramas diorama_F2 { get { return _rows[3]; } }
		//---TableContentsEnd---//
	}
}
