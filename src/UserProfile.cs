/*
 * Keeps one player's progress in memory: explored item ids, medal unlock times, chapters watched
 * per battle and map layers viewed. Each part has reset, export and import methods that turn it
 * into the comma-separated strings UserProfileManager writes to its save keys. The constructor
 * builds every collection before ResetData runs, because the reset methods index into them.
 * Marking content, chapters or map layers triggers medal checks that call SetMedalUnlocked, which
 * records the time, refreshes the cached count, saves the current profile and queues a popup.
 * Explored-content checks run as a coroutine on Main, so long lists are counted over several
 * frames.
 */
using System;
using System.Collections.Generic;
using System.Collections;

[Serializable]
public class UserProfile {
	/// <summary>
	/// Every PlayerPrefs key for this profile is built from this name; from outside it changes only
	/// through ChangeName.
	/// </summary>
	public string ProfileName { get; private set; }

	// CONTENT EXPLORED TRACKING
	private HashSet<string> exploredContent;

	// MEDALS TRACKING
	private int totalMedals = -1;
	/// <summary>
	/// One-based position in Data.medals of the last unlocked medal, 0 when none; only current
	/// after a recount.
	/// </summary>
	private int highestValueMedal;
	/// <summary>
	/// Maps each medal id to its unlock time, with DateTime.MinValue meaning locked; keys come from
	/// Data.medals, so looking up any other id throws KeyNotFoundException.
	/// </summary>
	private Dictionary<string, DateTime> medals;

	// CHAPTERS COMPLETE TRACKING
	// Always complete Intro, needs to be adjusted when it isn't.
	public Chapter battleAFurthestChapterWatched { get; private set; }
	/// <summary>
	/// The most recently watched chapter, which can be lower than the furthest one.
	/// </summary>
	public Chapter battleALastChapterWatched { get; set; }
	/// <summary>
	/// Keys run from (Chapter)-1 up to DataA.chapters.Length - 1.
	/// </summary>
	public Dictionary<Chapter, bool> battleAChaptersWatched;
	public Chapter battleBFurthestChapterWatched { get; private set; }
	public Chapter battleBLastChapterWatched { get; set; }
	/// <summary>
	/// Same layout as battleAChaptersWatched, sized by DataB.chapters.
	/// </summary>
	public Dictionary<Chapter, bool> battleBChaptersWatched;

	// MAP LAYERS TRACKING
	public Dictionary<MapLayers.eMap, bool> mapLayersViewed;

	// ACHIEVEMENT POPUP QUEUEING
	private System.Collections.IEnumerator achievementsCoroutine;


	public UserProfile(string name) {
		ProfileName = name;

		exploredContent = new HashSet<string>();

		// Every medal id gets a locked entry, so later lookups by id succeed.
		medals = new Dictionary<string, DateTime>();
		for (int i = 0; i < Data.medals.Length; i++) {
			medals[Data.medals[i].id] = DateTime.MinValue;
		}

		battleAChaptersWatched = new Dictionary<Chapter, bool>();
		// Starts at -1 so the chapter with value -1 also gets a key; the export and reset loops
		// use the same range.
		for (int i = -1; i < DataA.chapters.Length; i++) {
			battleAChaptersWatched[(Chapter)i] = false;
		}

		battleBChaptersWatched = new Dictionary<Chapter, bool>();
		for (int i = -1; i < DataB.chapters.Length; i++) {
			battleBChaptersWatched[(Chapter)i] = false;
		}

		mapLayersViewed = new Dictionary<MapLayers.eMap, bool>();
		for (int i = 0; i < 3; i++) {
			mapLayersViewed[(MapLayers.eMap)i] = false;
		}

		// ResetData also creates the medal queue, which SetMedalUnlocked needs before its first
		// use.
		ResetData();
	}


	/// <summary>
	/// Puts the profile back to a new profile's state; replacing the queue drops any popups still
	/// waiting.
	/// </summary>
	public void ResetData() {
		firstTimeInExploreMode = true;

		ResetExploredContent();
		ResetMedalProgress();
		ResetChapterProgress();
		ResetMapLayersViewed();

		queuedMedals = new Queue<string>();

		// Add more if new things with achievements are added to the save..
	}


	public void ChangeName(string newName) {
		ProfileName = newName;
	}


	/// <summary>
	/// Only trees 0 and 1 are recognised, and the profile is saved only when a flag first turns
	/// true, so repeat calls write nothing.
	/// </summary>
	public void SetTreeViewed(int tree) {
        if (tree == 0)
        {
            if (!viewedTree1)
            {
                viewedTree1 = true;
                UserProfileManager.SaveCurrentUserProfile();
            }
        }
        else if (tree == 1)
        {
            if (!viewedTree2)
            {
                viewedTree2 = true;
                UserProfileManager.SaveCurrentUserProfile();
            }
        }
	}


	// MEDALS BELOW
	public void SetMedalUnlocked(string medalID) {
		// Acts only on the first unlock, so later calls keep the original time and queue no second
		// popup. It invalidates and recomputes the cached count, saves, then queues the id; if the
		// popup is idle, the id is dequeued at once and shown, otherwise it waits in the queue.
		if (medals[medalID] == DateTime.MinValue) {
			UnityEngine.Debug.Log("Medal unlocked: " + Data.medals[medalID].name);

			medals[medalID] = DateTime.Now;
			totalMedals = -1;
			GetTotalMedals();

			UserProfileManager.SaveCurrentUserProfile();

			AddQueuedMedal(medalID);
			if (!MonoSingleton<AchievementPopup>.Instance.isActive) {
				MonoSingleton<AchievementPopup>.Instance.OpenAchievementPopup(Data.medals[GetQueuedMedal()], false);
			}
		}
	}


	public bool GetMedalUnlocked(string medalID) {
		return medals[medalID] != DateTime.MinValue;
	}


	public DateTime GetMedalUnlockDate(string medalID) {
		return medals[medalID];
	}


	/// <summary>
	/// Recounts in Data.medals order; e.g. with medals at indexes 0 and 3 unlocked the total is 2
	/// and highestValueMedal becomes 4.
	/// </summary>
	public int GetTotalMedals() {
		if (totalMedals != -1) return totalMedals;

		totalMedals = 0;
		for (int i = 0; i < Data.medals.Length; i++) {
			if (medals[Data.medals[i].id] != DateTime.MinValue) {
				totalMedals++;
				highestValueMedal = i + 1;
			}
		}

		return totalMedals;
	}


	public int GetHighestValueMedal() {
		if (totalMedals == -1) GetTotalMedals();
		return highestValueMedal;
	}


	/// <summary>
	/// The float casts prevent integer division; e.g. 5 of 20 medals gives 0.25 instead of 0.
	/// </summary>
	public float GetGlobalMedalProgress() {
		return (float)GetTotalMedals() / (float)Data.medals.Length;
	}


	/// <summary>
	/// Scans ranks from last to first and returns the first whose medalsRequired the total meets,
	/// which assumes thresholds rise with the index; e.g. thresholds 0, 5, 10 and 7 medals give
	/// ranks[1]. If none is met it falls back to ranks[0].
	/// </summary>
	public DataAppTypes.Ranks GetRank() {
		if (totalMedals == -1) {
			GetTotalMedals();
		}
		for (int i = (Data.ranks.Length - 1); i >= 0; i--) {
			if (totalMedals >= Data.ranks[i].medalsRequired) {
				return Data.ranks[i];
			}
		}
		return Data.ranks[0];
	}

	/// <summary>
	/// Expects id,time pairs as written by ExportMedalData, each time read with DateTime.Parse.
	/// ResetMedalProgress leaves the count stale, so the next query recounts from the imported
	/// times.
	/// </summary>
	public void ImportMedalData(string s) {
		if (s == string.Empty) return; // nothing to import?

		// Medals absent from the string keep their key, locked.
		ResetMedalProgress();

		string[] split = s.Split(new char[] { ',' });
		for (int i = 0; i < split.Length; i += 2) {
			medals[split[i]] = DateTime.Parse(split[i + 1]);
		}
	}


	/// <summary>
	/// Writes id,time for every medal in Data.medals order, locked ones as DateTime.MinValue, then
	/// trims the trailing comma.
	/// </summary>
	public string ExportMedalData() {
		string s = string.Empty;

		for (int i = 0; i < Data.medals.Length; i++) {
			s += Data.medals[i].id + "," + medals[Data.medals[i].id] + ",";
		}
		if (s[s.Length - 1] == ',') s = s.Remove(s.Length - 1);

		return s;
	}


	public void SetContentExplored(string itemID) {
		if (!exploredContent.Contains(itemID)) {
			exploredContent.Add(itemID);
		}
	}


	public void SetContentExplored(DItem item) {
		if (!exploredContent.Contains(item.id)) {
			exploredContent.Add(item.id);
		}
	}


	public int GetTotalContentExplored() {
		return exploredContent.Count;
	}


	public bool GetContentExplored(string itemID) {
		return exploredContent.Contains(itemID);
	}


	public bool GetContentExplored(DItem item) {
		return exploredContent.Contains(item.id);
	}


	/// <summary>
	/// Replaces the whole set with the comma-split ids, so the intro video id added by the reset
	/// stays only if the string contains it; an empty string leaves the set as it is. The explored
	/// medal check is then restarted against the new set.
	/// </summary>
	public void ImportExploredData(string s) {
		if (s == string.Empty) return; // nothing to import?

		exploredContent.Clear();
		exploredContent.TrimExcess();

		string[] split = s.Split(new char[] { ',' });
		for (int i = 0; i < split.Length; i ++) {
			exploredContent.Add(split[i]);
		}

		StartCheckExploredMedalUnlocks();
	}


	/// <summary>
	/// Ids come out in HashSet enumeration order; the import does not depend on that order.
	/// </summary>
	public string ExportExploredData() {
		string s = string.Empty;

		foreach (string id in exploredContent) {
			s += id + ",";
		}

		if (s.Length > 0 && s[s.Length - 1] == ',') s = s.Remove(s.Length - 1);

		return s;
	}


	/// <summary>
	/// Loaded from the "_firstExplore" key and true when that key is missing.
	/// </summary>
	public bool firstTimeInExploreMode = true;
	public bool viewedTree1;
	public bool viewedTree2;

	/// <summary>
	/// Returns at once when medal_18 is already unlocked, since every medal it counts toward has
	/// been checked. Stopping the previous run first keeps only one count going when imports come
	/// in quick succession.
	/// </summary>
	public void StartCheckExploredMedalUnlocks() {
		if (GetMedalUnlocked("medal_18")) return;

		if (achievementsCoroutine != null) {
			MonoSingleton<Main>.Instance.StopCoroutine(achievementsCoroutine);
		}

		achievementsCoroutine = CheckExploredMedalUnlocks();
		MonoSingleton<Main>.Instance.StartCoroutine(achievementsCoroutine);
	}


	/// <summary>
	/// Counts explored ids per category and unlocks the matching medals. After every tenth item (i
	/// % 10 == 9, so after indexes 9, 19, …) it yields, letting Unity resume it on a later frame;
	/// the video and diorama loops never yield.
	/// </summary>
	private IEnumerator CheckExploredMedalUnlocks() {
		int events = 0;
		int aEvents = 0;
		int bEvents = 0;
		int videos = 0;
		int veterans = 0;
		int analysis = 0;
		int diaries = 0;
		int aDiaries = 0;
		int bDiaries = 0;
		int australian = 0;
		int british = 0;
		int german = 0;
		int persons = 0;
		int models = 0;
		int lightGuns = 0;
		int totalLightGuns = 0;
		int heavyGuns = 0;
		int totalHeavyGuns = 0;
		int photos = 0;
		int dioramas = 0;

		DEvent eevent;
		for (int i = 0; i < DataA.events.Length; i++) {
			eevent = DataA.events[i];
			if (GetContentExplored(eevent.id)) {
				aEvents++;
				events++;
			}

			if (i % 10 == 9) yield return 0;
		}

		for (int i = 0; i < DataB.events.Length; i++) {
			eevent = DataB.events[i];
			if (GetContentExplored(eevent.id)) {
				bEvents++;
				events++;
			}

			if (i % 10 == 9) yield return 0;
		}

		// Needs 15 explored events from a single battle; e.g. 14 from A and 20 from B unlocks only
		// medal_09.
		if (aEvents >= 15) SetMedalUnlocked("medal_08");
		if (bEvents >= 15) SetMedalUnlocked("medal_09");


		int totalVideos = 0;
		for (int i = 0; i < Data.videoIndex.Length; i++) {
			DVideoIndex video = Data.videoIndex[i];
			// Diorama-category videos are left out of both the count and the total, so they don't
			// hold back medal_06.
			if (video.category == "Diorama") continue;

			totalVideos++;
			if (GetContentExplored(video.id)) {
				videos++;
			}
		}

		if (videos >= totalVideos) SetMedalUnlocked("medal_06");


		int aCount = 0;
		int bCount = 0;

		for (int i = 0; i < Data.diary.Length; i++) {
			DDiary diary = Data.diary[i];
			// Each diary adds to its part's total and, if explored, to that part's explored tally;
			// diaries in other categories count only toward the overall figure.
			if (diary.category == "THIRD YPRES PART 1") {
				aCount++;
			}
			else if (diary.category == "THIRD YPRES PART 2") {
				bCount++;
			}

			if (GetContentExplored(diary.id)) {
				diaries++;
				if (diary.category == "THIRD YPRES PART 1") {
					aDiaries++;
				}
				else if (diary.category == "THIRD YPRES PART 2") {
					bDiaries++;
				}
			}

			if (i % 10 == 9) yield return 0;
		}

		if (aDiaries >= 6) SetMedalUnlocked("medal_13");
		if (bDiaries >= 6) SetMedalUnlocked("medal_14");

		if (diaries >= Data.diary.Length) SetMedalUnlocked("medal_15");


		for (int i = 0; i < DataApp.people.Length; i++) {
			DPeople person = DataApp.people[i];
			if (GetContentExplored(person.id)) {
				persons++;
			}

			if (i % 10 == 9) yield return 0;
		}

		int totalPeople = DataApp.people.Length;
		if (persons >= 10) SetMedalUnlocked("medal_02");
		// Uses integer division: with 25 people half is 12, so 12 explored is enough.
		if (persons >= totalPeople / 2) SetMedalUnlocked("medal_03");
		if (persons >= totalPeople) SetMedalUnlocked("medal_04");


		for (int i = 0; i < Data.model.Length; i++) {
			DModel model = Data.model[i];
			if (GetContentExplored(model.id)) models++;

			if (model.medalType == DModel.eMedalType.LightGun) {
				totalLightGuns++;
				if (GetContentExplored(model.id)) lightGuns++;
			} else if (model.medalType == DModel.eMedalType.HeavyGun) {
				totalHeavyGuns++;
				if (GetContentExplored(model.id)) heavyGuns++;
			}

			if (i % 10 == 9) yield return 0;
		}

		// These equality checks also pass when a category is empty, since both counts are then 0.
		if (heavyGuns == totalHeavyGuns) SetMedalUnlocked("medal_16");

		if (heavyGuns + lightGuns == totalHeavyGuns + totalLightGuns) SetMedalUnlocked("medal_17");



		for (int i = 0; i < Data.photo.Length; i++) {
			DPhoto photo = Data.photo[i];
			if (GetContentExplored(photo.id)) photos++;

			if (i % 10 == 9) yield return 0;
		}

		for (int i = 0; i < Data.diorama.Length; i++) {
			DDiorama diorama = Data.diorama[i];
			if (GetContentExplored(diorama.id)) dioramas++;
		}

		if (dioramas >= Data.diorama.Length) SetMedalUnlocked("medal_05");

		// Requires every photo, non-diorama video, diary, person, model and diorama to be
		// explored; events are not part of this medal.
		if (photos == Data.photo.Length && videos == totalVideos && diaries == Data.diary.Length && persons == totalPeople && models == Data.model.Length && dioramas == Data.diorama.Length) SetMedalUnlocked("medal_18");
	}

	// CHAPTERS COMPLETE TRACKING BELOW
	public void SetChapterWatched(Chapter chapter) {
		// Only the battle chosen by Data.currentBattle is updated, and any value other than
		// battleA goes to battle B. The last chapter is always set; the furthest only when the new
		// int value is higher.
		if (Data.currentBattle == eBattle.battleA) {
			UnityEngine.Debug.Log("<color=00C0FF>FROMELLES CHAPTER WATCHED:</color> " + chapter.ToString());
			battleAChaptersWatched[chapter] = true;
			if ((int)chapter > (int)battleAFurthestChapterWatched) {
				battleAFurthestChapterWatched = chapter;
			}
			battleALastChapterWatched = chapter;
		}
		else {
			battleBChaptersWatched[chapter] = true;
			if ((int)chapter > (int)battleBFurthestChapterWatched) {
				battleBFurthestChapterWatched = chapter;
			}
			battleBLastChapterWatched = chapter;
		}
		CheckChapterMedalUnlocks();
	}


	/// <summary>
	/// Missing keys give false rather than throwing, unlike GetIntroWatched, which indexes
	/// directly.
	/// </summary>
	public bool GetChapterWatched(Chapter chapter) {
		if (Data.currentBattle == eBattle.battleA) {
			if (battleAChaptersWatched.ContainsKey(chapter)) {
				return battleAChaptersWatched[chapter];
			}
		}
		else {
			if (battleBChaptersWatched.ContainsKey(chapter)) {
				return battleBChaptersWatched[chapter];
			}
		}
		return false;
	}


	public bool GetIntroWatched() {
		if (Data.currentBattle == eBattle.battleA) {
			return battleAChaptersWatched[Chapter.Intro];
		}
		else {
			return battleBChaptersWatched[Chapter.Intro];
		}
	}


	/// <summary>
	/// Expects furthest,last and then one 0/1 flag per chapter starting at -1, as
	/// ExportFromellesChapterData writes it; i - 3 maps split[2] to chapter -1. E.g. "2,1,1,1,1,0"
	/// sets furthest 2 and last 1, marks chapters -1, 0 and 1 watched and leaves chapter 2
	/// unwatched. Any flag other than "1" reads as false.
	/// </summary>
	public void ImportFromellesChapterData(string s) {
		if (s == string.Empty) return; // since the data is saved as an array for this one, no data is going to look funny.

		for (int i = 0; i < DataA.chapters.Length; i ++) {
			battleAChaptersWatched[(Chapter)i] = false;
		}

		string[] split = s.Split(new char[] { ',' });
		battleAFurthestChapterWatched = (Chapter)(Int32.Parse(split[0]));
		battleALastChapterWatched = (Chapter)(Int32.Parse(split[1]));
		for (int i = 2; i < split.Length; i++) {
			battleAChaptersWatched[(Chapter)(i - 3)] = split[i] == "1" ? true : false;
		}
	}


	/// <summary>
	/// Same format and index mapping as the battle A import.
	/// </summary>
	public void ImportPozieresChapterData(string s) {
		if (s == string.Empty) return; // since the data is saved as an array for this one, no data is going to look funny.

		for (int i = 0; i < DataB.chapters.Length; i++) {
			battleBChaptersWatched[(Chapter)i] = false;
		}

		string[] split = s.Split(new char[] { ',' });
		battleBFurthestChapterWatched = (Chapter)(Int32.Parse(split[0]));
		battleBLastChapterWatched = (Chapter)(Int32.Parse(split[1]));
		for (int i = 2; i < split.Length; i++) {
			battleBChaptersWatched[(Chapter)(i - 3)] = split[i] == "1" ? true : false;
		}
	}


	/// <summary>
	/// The order must match the import: two ints, then flags from chapter -1 upward.
	/// </summary>
	public string ExportFromellesChapterData() {
		string s = (int)battleAFurthestChapterWatched + "," + (int)battleALastChapterWatched + ",";

		for (int i = -1; i < DataA.chapters.Length; i++) {
			s += (battleAChaptersWatched[(Chapter)i] ? "1" : "0") + ",";
		}

		if (s.Length > 0 && s[s.Length - 1] == ',') s = s.Remove(s.Length - 1);

		return s;
	}


	public string ExportPozieresChapterData() {
		string s = (int)battleBFurthestChapterWatched + "," + (int)battleBLastChapterWatched + ",";

		for (int i = -1; i < DataB.chapters.Length; i++) {
			s += (battleBChaptersWatched[(Chapter)i] ? "1" : "0") + ",";
		}

		if (s.Length > 0 && s[s.Length - 1] == ',') s = s.Remove(s.Length - 1);

		return s;
	}


	/// <summary>
	/// Only chapters 0 and up are required, so the -1 entry doesn't count; each loop stops at the
	/// first unwatched chapter.
	/// </summary>
	private void CheckChapterMedalUnlocks() {
		UnityEngine.Debug.Log("Check chapters complete!");
		if (GetMedalUnlocked("medal_10") && GetMedalUnlocked("medal_11")) return;

		if (!GetMedalUnlocked("medal_10")) {
			bool finished = true;
			for (int i = 0; i < DataA.chapters.Length; i++) {
				if (!battleAChaptersWatched[(Chapter)i]) {
					finished = false;
					break;
				}
			}

			if (finished) SetMedalUnlocked("medal_10");
		}

		if (!GetMedalUnlocked("medal_11")) {
			bool finished = true;
			for (int i = 0; i < DataB.chapters.Length; i++) {
				if (!battleBChaptersWatched[(Chapter)i]) {
					finished = false;
					break;
				}
			}

			if (finished) SetMedalUnlocked("medal_11");
		}
	}


	// MAP LAYERS VIEWED TRACKING BELOW
	public void SetMapLayerViewed(MapLayers.eMap layer) {
		mapLayersViewed[layer] = true;
		CheckMapLayerUnlocks();
	}


	public bool GetMapLayerViewed(MapLayers.eMap layer) {
		return mapLayersViewed[layer];
	}


	/// <summary>
	/// Entry i sets layer i, and layers the string doesn't reach stay false; e.g. "1,0" leaves
	/// layer 2 unviewed.
	/// </summary>
	public void ImportMapLayerData(string s) {
		if (s == string.Empty) return; // since the data is saved as an array for this one, no data is going to look funny.

		for (int i = 0; i < 3; i++) {
			mapLayersViewed[(MapLayers.eMap)i] = false;
		}

		string[] split = s.Split(new char[] { ',' });
		for (int i = 0; i < split.Length; i++) {
			mapLayersViewed[(MapLayers.eMap)i] = split[i] == "1" ? true : false;
		}
	}


	public string ExportMapLayerData() {
		string s = string.Empty;

		for (int i = 0; i < 3; i++) {
			s += (mapLayersViewed[(MapLayers.eMap)i] ? "1" : "0") + ",";
		}

		if (s.Length > 0 && s[s.Length - 1] == ',') s = s.Remove(s.Length - 1);

		return s;
	}


	/// <summary>
	/// Unlocks medal_16 once all three layers are viewed, and returns at the first unviewed one.
	/// </summary>
	private void CheckMapLayerUnlocks() {
		if (GetMedalUnlocked("medal_16")) return;

		for (int i = 0; i < 3; i++) {
			if (!mapLayersViewed[(MapLayers.eMap)i]) return;
		}

		SetMedalUnlocked("medal_16");
	}

	// RESETTING PROGRESS - yep
	public void ResetMedalProgress() {
		// Locks every medal and marks the count stale, so the next query recounts to zero.
		for (int i = 0; i < Data.medals.Length; i++) {
			medals[Data.medals[i].id] = DateTime.MinValue;
		}

		totalMedals = -1;
		highestValueMedal = 0;
	}


	public void ResetExploredContent() {
		exploredContent.Clear();
		exploredContent.TrimExcess();
		// The intro video starts out explored, so a fresh profile reports one explored item.
		exploredContent.Add(DataApp.videos.video_intro.id);
	}


	public void ResetChapterProgress() {
		for (int i = -1; i < DataA.chapters.Length; i++) {
			battleAChaptersWatched[(Chapter)i] = false;
		}
		battleALastChapterWatched = battleAFurthestChapterWatched = Chapter.Intro;

		for (int i = -1; i < DataB.chapters.Length; i++) {
			battleBChaptersWatched[(Chapter)i] = false;
		}
		battleBLastChapterWatched = battleBFurthestChapterWatched = Chapter.Intro;
	}


	public void ResetMapLayersViewed() {
		for (int i = 0; i < 3; i++) {
			mapLayersViewed[(MapLayers.eMap)i] = false;
		}
	}


	/// <summary>
	/// Medal ids waiting for an achievement popup, first in, first out; ResetData creates it.
	/// </summary>
	protected Queue<string> queuedMedals;

	/// <summary>
	/// Returns null when nothing is queued, so callers must handle that.
	/// </summary>
	public string GetQueuedMedal() {
		if (queuedMedals.Count > 0) {
			return queuedMedals.Dequeue();
		}

		return null;
	}


	public void AddQueuedMedal(string medalID) {
		queuedMedals.Enqueue(medalID);

	}
}
