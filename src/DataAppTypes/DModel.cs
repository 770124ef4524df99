/*
 * Holds the table of twelve 3D model entries. Each entry gives a prefab path, a thumbnail name, a
 * display name, a category from DModel.eType, a medal category from DModel.eMedalType and a
 * description. SheetModels follows the same pattern as the other sheets: the array is full of
 * nulls until Init, then rows are reached by position, id, enumeration, a random pick or a named
 * property. Every row passes an empty related-items array.
 */
namespace DataAppTypes {
	/// <summary>
	/// Row type for the model sheet, adding constructors over DModel.
	/// </summary>
	public class Models : DModel {
		
		public Models() { }
		/// <summary>
		/// Stores related by reference; each row built in Init passes its own new empty DItem
		/// array.
		/// </summary>
		public Models(string id, DItem[] related, string url, string thumbnail, string name, DModel.eType type, DModel.eMedalType medalType, string description) {
			this.id = id;
			this.related = related;
			this.url = url;
			this.thumbnail = thumbnail;
			this.name = name;
			this.type = type;
			this.medalType = medalType;
			this.description = description;
		}
		
	}
	
	/// <summary>
	/// Table of twelve model rows.
	/// </summary>
	public class SheetModels : System.Collections.IEnumerable {
		public System.DateTime updated = new System.DateTime(2017,8,25,4,47,8);
		public string[] labels = new string[]{"id", "related", "url", "thumbnail", "name", "type", "medal type", "string description"};
		
		/// <summary>
		/// Twelve null slots until Init replaces the array.
		/// </summary>
		Models[] _rows = new Models[12];
		
		public SheetModels() { }
		/// <summary>
		/// Rows are ordered as allied hardware (0 to 5), German hardware (6 to 8), then soldiers (9
		/// to 11), and the named properties rely on this order. Hardware rows use the HeavyGun or
		/// LightGun medal type, and soldier rows use Soldier.
		/// </summary>
		public void Init() {
			_rows = new Models[]{
				new Models("model_AHowitzer", new DItem[0], "models/model_AHowitzer.prefab", "model_howitzerA", "British 4.5-inch Howitzer", DModel.eType.AlliedHardware, DModel.eMedalType.HeavyGun, "Field artillery. Length of gun 3.65m; weight 1.38 tonne; range 5715 metres; elevation 40°; barrel length 22 calibres; weight of shell 15.65Kg; muzzle velocity 427m/sec; rate of fire 4 rounds per minute; traverse 4°left/4°right."),
				new Models("model_18Pounder", new DItem[0], "models/model_18Pounder.prefab", "model_18Pounder", "British 18-pounder (Mark I)", DModel.eType.AlliedHardware, DModel.eMedalType.HeavyGun, "Field gun. Length of gun 4m; weight 1.32 tonne; range 6,400 metres; calibre 8.4cm; elevation -5 to +6; barrel length 28 calibres; weight of shell 8.2 Kg; muzzle velocity 1746m/sec; rate of fire 8 rounds per minute."),
				new Models("model_60Pounder", new DItem[0], "models/model_60P.prefab", "model_60Pounder", "British 60-pounder field gun", DModel.eType.AlliedHardware, DModel.eMedalType.HeavyGun, "Heavy field artillery. Length of gun 6.6m; elevation 21°30´; barrel length 31.61 calibres; range 9,418 metres; calibre 12.7cm; barrel length 33-61 calibres; weight of shell 27.2Kg; muzzle velocity 655m/sec; traverse 4°left/4°right; rate of fire 2 rounds per minute."),
				new Models("model_Vickers", new DItem[0], "models/model_Vickers.prefab", "model_vickers", "British Vickers machine gun", DModel.eType.AlliedHardware, DModel.eMedalType.HeavyGun, "British Vickers. Calibre .303-inch; rate of fire 500 rounds per minute; water cooling; muzzle velocity 5690; feed 250-round-belt; weight 15Kg and 18Kg tripod."),
				new Models("model_Enfield", new DItem[0], "models/model_enfield.prefab", "model_enfield", "British \"Lee-Enfield\" Mark III", DModel.eType.AlliedHardware, DModel.eMedalType.LightGun, "British short magazine \"Lee-Enfield\" Mark III. Introduced in 1907. Calibre .303-inch; Length overall 1.13m; barrel length 64cm; magazine 10 rounds; weight 3.68Kg; muzzle velocity 628m/sec."),
				new Models("model_Lewis", new DItem[0], "models/model_lewis.prefab", "model_lewis", "Lewis Machine Gun", DModel.eType.AlliedHardware, DModel.eMedalType.LightGun, "The American-designed Lewis machine gun, \"although somewhat prone to jamming in damp conditions it was used by the allies both on the ground and in the air.\" Arthur Banks, A Military Atlas of the First World War. Calibre .303 inch; air cooling; Feed 250-round belt; rate fo fire 500-600 rounds per minute; muzzle velocity 7168m/sec; weight 23.8Kg and 17.2Kg mount."),
				new Models("model_GHowitzer", new DItem[0], "models/model_GHowitzer.prefab", "model_howitzerB", "German 10.5cm Howitzer", DModel.eType.GermanHardware, DModel.eMedalType.HeavyGun, "Field artillery. Length of gun 4m; weight 1.36 tonne; range 6,400 metres; elevation -5 to +45; barrel length 12.33 calibres; weight of shell 15.9 Kg; muzzle velocity 923m/sec; rate of fire 4 rounds per minute."),
				new Models("model_Model09", new DItem[0], "models/model_Model09.prefab", "model_modell09", "German Maxim 08", DModel.eType.GermanHardware, DModel.eMedalType.HeavyGun, "\"This gun was the 'slayer' of July 1916, the opening day of the Allied infantry offensive at the Battle of the Somme. Its devastating fire-power accounted for 90% of the 60,000 Allied casualties (mainly British) incurred on that one day.\"  Arhtur Banks, A Military Atlas of the First World War. Calibre 7.92mm; water cooling; 250-round belt; weight 18.3Kg; rate of fire 600 rounds per minute; muzzle velocity 838m/sec."),
				new Models("model_Mauser", new DItem[0], "models/model_mauser.prefab", "model_mauser", "German \"Mauser\" Rifle (Model 1916)", DModel.eType.GermanHardware, DModel.eMedalType.LightGun, "Calibre 7.92mm; Length overall 1.25m; barrel length 74cm; magazine 5 rounds; weight 4.3Kg; muzzle velocity 762m/sec."),
				new Models("model_AusSoliders", new DItem[0], "models/model_ausSoliders.prefab", "model_ausSoldiers", "Australian Soldiers", DModel.eType.Soldiers, DModel.eMedalType.Soldier, "Both soldiers have swapped their slouch hats for metal Brodie helmets, vital equipment on the battlefields of the Ypres Salient. Both aim standard issue Lee-Enfield rifles. A bandolier can also be seen on the standing soldier, and puttees bound around the soldier's calves and boots to seal their legs against the environment."),
				new Models("model_BritSoliders", new DItem[0], "models/model_britishSoldiers.prefab", "model_britishSoldiers", "British Soldiers", DModel.eType.Soldiers, DModel.eMedalType.Soldier, "Variants of the winter service dress, affectionately known as the 'gorblimey'. Both infantrymen are wearing Brodie helmets, field tunics and puttees bound around the soldier's calves and boots to seal their legs against the environment."),
				new Models("model_GerSoliders", new DItem[0], "models/model_germanSoldiers.prefab", "model_germanSoldiers", "German Soldiers", DModel.eType.Soldiers, DModel.eMedalType.Soldier, "German soldiers of the Fourth Army, from Group Ypres, and Group Wijtschate, both wear disinctive Stahlhelms, which translates literally to 'steel helmets', first introduced the previous year at the battle of Verdun. One of the soldiers is also carrying the notoriosly heavy pack, made from cowhide and draped with a sleeping blanket."),
				
		};
		}
		
		public System.Collections.IEnumerator GetEnumerator() { return new SheetEnumerator(this); }
		private class SheetEnumerator : System.Collections.IEnumerator {
			private SheetModels t; private int idx = -1;
			public SheetEnumerator(SheetModels t) { this.t = t; }
			public bool MoveNext() {
				// With 12 rows idx steps from 0 to 11; the twelfth call finds 11 < 11 false and
				// ends the loop.
				if (idx < t._rows.Length-1) { idx ++; return true; }else { return false; }
			}
			public void Reset() { idx = -1; }
			/// <summary>
			/// Reading this before MoveNext, or after MoveNext has returned false at the start,
			/// indexes outside the array and throws.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}
		
		public int Length { get { return _rows.Length; } }
		public Models this[int idx] {
			// Positions run from 0 to 11 after Init; before Init every slot returns null.
			get { return _rows[idx];}
		}
		public Models this[string id] {
			// Ids are all distinct here, so each id finds exactly its own row. The comparison is
			// ordinal and case-sensitive, so model_vickers, a thumbnail name, does not match the
			// id model_Vickers and returns null.
			get { for (int a=0; a<_rows.Length; a++){ if (_rows[a].id == id) { return _rows[a];} }  return null; }
		}
		/// <summary>
		/// Returns the live array, not a copy.
		/// </summary>
		public Models[] ToArray() { return _rows; }
		/// <summary>
		/// Range(0, 12) returns 0 to 11, so any of the twelve rows can come back, each equally
		/// likely.
		/// </summary>
		public Models Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		
		//---TableContentsStart---//
		public Models model_AHowitzer { get { return _rows[0]; } }
		/// <summary>
		/// Properties follow the order in Init, and their names equal the row ids, which differ
		/// from several thumbnail names in case or wording.
		/// </summary>
		public Models model_18Pounder { get { return _rows[1]; } }
		public Models model_60Pounder { get { return _rows[2]; } }
		public Models model_Vickers { get { return _rows[3]; } }
		public Models model_Enfield { get { return _rows[4]; } }
		public Models model_Lewis { get { return _rows[5]; } }
		public Models model_GHowitzer { get { return _rows[6]; } }
		public Models model_Model09 { get { return _rows[7]; } }
		public Models model_Mauser { get { return _rows[8]; } }
		public Models model_AusSoliders { get { return _rows[9]; } }
		public Models model_BritSoliders { get { return _rows[10]; } }
		public Models model_GerSoliders { get { return _rows[11]; } }
		//---TableContentsEnd---//
	}
}
