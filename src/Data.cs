/*
 * Holds two full sets of content tables, one per battle, and exposes whichever set is current
 * through static properties. The static constructor builds both DWrap bundles from the per-battle
 * sheets (DataA, DataB) and the shared DataApp sheets, then selects battle A. SetBattle swaps the
 * bundle and records currentBattle, so every later read of Data.chapters, Data.events and the rest
 * follows the switch. AAA wraps each table's row array with index and id lookup, random pick and
 * enumeration.
 */
using System.Collections;
using System.Collections.Generic;

using DataAppTypes;

/// <summary>
/// One battle's tables; scenes holds one row array per scene index.
/// </summary>
public class DWrap {
	public AAA<DEvent> events; 
	public AAA<DChapter> chapters;
	public AAA<DVideoIndex> videoIndex;
	public AAA<DVideo> videos;
	public AAA<DPeople> people;
	public AAA<DModel> models;
	public AAA<DAudio> audios;
	public AAA<DPhoto> photos;
	public AAA<DDiary> diaries;
	public AAA<DCampaign> campaign;
	public AAA<DLandmark> landmarks;
	public DScene[][] scenes;
	public AAA<DCopy> copy;
	public AAA<DDiorama> dioramas;
}

/// <summary>
/// Read-only wrapper over a row array whose rows are DItem values with an id.
/// </summary>
public class AAA<T> : IEnumerable where T : DItem {
	private T[] _rows = new T[0];

	public AAA(T[] source) {
		this._rows = source;
	}

	public IEnumerator GetEnumerator() {
		return (IEnumerator)new BBB<T>(this);
	}
	
	public int Length {
		get { return this._rows.Length; }
	}
		
	public T this[int idx] {
		get { 
			// An index at or past the end returns null instead of throwing, but a negative index
			// still throws.
			if (idx >= _rows.Length) {
				return null;
			}
			return _rows[idx]; 
		}
	}
	/// <summary>
	/// Linear search by id. When no row matches, the first row is returned, so an unknown id yields
	/// row 0, and an empty table throws.
	/// </summary>
	public T this[string id] {
		get {
			for (int i = 0; i < _rows.Length; i++) {
				if (_rows[i].id == id) {
					return _rows[i];
				}
			}
			return _rows[0];
		}
	}

	/// <summary>
	/// Returns the wrapped array reference, so writing into it changes this table.
	/// </summary>
	public T[] ToArray() {
		return this._rows;
	}
	public T Random() {
		// Range with int arguments excludes the upper bound, so every row can be picked; an empty
		// table throws.
		return this._rows[UnityEngine.Random.Range(0, this._rows.Length)];
	}

	/// <summary>
	/// Enumerator that starts before the first row; MoveNext advances up to the last index and
	/// Current reads the row at that position.
	/// </summary>
	private class BBB<Q> : IEnumerator where Q : DItem { 
		private AAA<Q> item;
		private int idx = -1;

		public BBB(AAA<Q> item) {
			this.item = item;
		}

		public bool MoveNext() {
			if (idx < item._rows.Length-1) {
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
				return item._rows[idx];
			}
		}
	}
}

public class Data {
	private static DWrap battleA;
	private static DWrap battleB;

	static Data() {
		UnityEngine.Debug.Log("Init Static Data()");

		battleA = new DWrap();
		battleA.events = new AAA<DEvent>(DataA.events.ToArray());
		battleA.chapters = new AAA<DChapter>(DataA.chapters.ToArray());

		// Apart from events, chapters, copy and scenes, every table comes from DataApp for both
		// battles.
		battleA.videoIndex = new AAA<DVideoIndex>(DataApp.videoIndex.ToArray());
		battleA.videos = new AAA<DVideo>(DataApp.videos.ToArray());
		battleA.people = new AAA<DPeople>(DataApp.people.ToArray());
		battleA.models = new AAA<DModel>(DataApp.models.ToArray());
		battleA.audios = new AAA<DAudio>(DataApp.audios.ToArray());
		battleA.photos = new AAA<DPhoto>(DataApp.photos.ToArray());
		battleA.diaries = new AAA<DDiary>(DataApp.diaries.ToArray());
		battleA.campaign = new AAA<DCampaign>(DataApp.campaigns.ToArray());
		battleA.landmarks = new AAA<DLandmark>(DataApp.landmarks.ToArray());

		battleA.copy = new AAA<DCopy>(DataA.copy.ToArray());
		battleA.dioramas = new AAA<DDiorama>(DataApp.dioramas.ToArray());
		// Battle A has seven scene tables and battle B five, so a scene index valid for one battle
		// may be out of range for the other.
		battleA.scenes = new DScene[][] {
			DataA.scene0.ToArray(),
			DataA.scene1.ToArray(),
			DataA.scene2.ToArray(),
			DataA.scene3.ToArray(),
			DataA.scene4.ToArray(),
			DataA.scene5.ToArray(),
			DataA.scene6.ToArray(),
		};

		battleB = new DWrap();
		battleB.events = new AAA<DEvent>(DataB.events.ToArray());
		battleB.chapters = new AAA<DChapter>(DataB.chapters.ToArray());
		
		battleB.videoIndex = new AAA<DVideoIndex>(DataApp.videoIndex.ToArray());
		battleB.videos = new AAA<DVideo>(DataApp.videos.ToArray());
		battleB.people = new AAA<DPeople>(DataApp.people.ToArray());
		battleB.models = new AAA<DModel>(DataApp.models.ToArray());
		battleB.audios = new AAA<DAudio>(DataApp.audios.ToArray());
		battleB.photos = new AAA<DPhoto>(DataApp.photos.ToArray());
		battleB.diaries = new AAA<DDiary>(DataApp.diaries.ToArray());
		battleB.campaign = new AAA<DCampaign>(DataApp.campaigns.ToArray());
		battleB.landmarks = new AAA<DLandmark>(DataApp.landmarks.ToArray());

		battleB.copy = new AAA<DCopy>(DataB.copy.ToArray());
		battleB.dioramas = new AAA<DDiorama>(DataApp.dioramas.ToArray());
		battleB.scenes = new DScene[][] {
			DataB.scene0.ToArray(),
			DataB.scene1.ToArray(),
			DataB.scene2.ToArray(),
			DataB.scene3.ToArray(),
			DataB.scene4.ToArray(),
		};

		// Battle A is selected by default.
		battle = battleA;
	}

	/// <summary>
	/// Starts as battleA to match the default bundle; SetBattle keeps the two in step.
	/// </summary>
	public static eBattle currentBattle = eBattle.battleA;

	private static DWrap _battle;
	public static DWrap battle {
		get { return _battle; }
		set { _battle = value; }
	}

	public static void SetBattle(eBattle targetBattle) {
		// Any value other than battleA selects battle B.
		Data.battle = (targetBattle == eBattle.battleA) ? battleA : battleB;
		Data.currentBattle = targetBattle;
	}

	/// <summary>
	/// Each accessor reads from the current bundle, so its result changes after SetBattle.
	/// </summary>
	public static AAA<DEvent> events {
		get { return Data.battle.events; }
	}
	public static AAA<DChapter> chapters {
		get { return Data.battle.chapters; }
	}
	public static AAA<DVideoIndex> videoIndex {
		get { return Data.battle.videoIndex; }
	}
	public static AAA<DVideo> videos {
		get { return Data.battle.videos; }
	}
	public static AAA<DPeople> people {
		get { return Data.battle.people; }
	}
	public static AAA<DModel> model {
		get { return Data.battle.models; }
	}
	public static AAA<DAudio> audio {
		get { return Data.battle.audios; }
	}
	public static AAA<DPhoto> photo {
		get { return Data.battle.photos; }
	}
	public static AAA<DDiary> diary {
		get { return Data.battle.diaries; }
	}
	public static AAA<DCampaign> campaign {
		get { return Data.battle.campaign; }
	}
	public static DScene[][] scenes {
		get { return Data.battle.scenes; }
	}

	public static AAA<DLandmark> landmarks {
		get { return Data.battle.landmarks; }
	}

	public static AAA<DCopy> copy  {
		get { return Data.battle.copy; }
	}
	public static AAA<DDiorama> diorama  {
		get { return Data.battle.dioramas; }
	}

	/// <summary>
	/// These sheets come straight from DataApp and do not depend on the selected battle.
	/// </summary>
	public static SheetTracking tracking {
		get { return DataApp.tracking; }
	}
	public static SheetMedals medals {
		get { return DataApp.medals; }
	}
	public static SheetRanks ranks {
		get { return DataApp.ranks; }
	}
	public static SheetCredits credits {
		get { return DataApp.credits; }
	}
}
