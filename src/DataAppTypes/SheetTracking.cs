/*
 * Defines 56 Tracking rows, one per event id. Each row is built from the id, a readable label, a
 * flag and a comma-separated list of key names, in the order given by labels. The array starts as
 * 56 empty slots and Init fills it, so Init must run before any read. Callers reach a row by
 * position, by id through a linear search, through a named property pinned to a fixed position, at
 * random, or by foreach through the nested enumerator, which reads the live array on every step.
 */
using System;
using System.Collections;

namespace DataAppTypes {
	public class SheetTracking : IEnumerable {
		public DateTime updated = new DateTime(2017, 8, 25, 4, 47, 8);
		/// <summary>
		/// Column names in constructor argument order: id, label, flag, key list.
		/// </summary>
		public string[] labels = new string[] { "id", "event label", "is timed", "string keys" };

		/// <summary>
		/// Holds 56 nulls until Init runs. Length reports 56 even then, and the string indexer
		/// would throw when it reads id from a null row.
		/// </summary>
		Tracking[] _rows = new Tracking[56];

		public SheetTracking() {
	
		}

		/// <summary>
		/// Builds a new 56-element array on every call. Only visit_home_load and consume_scene pass
		/// true for the "is timed" column; every other row passes false. Every key list begins with
		/// "battlefield", and multiple keys share one string separated by ", ", as in "battlefield,
		/// name, id", so a reader that splits on commas has to trim the spaces. The row order fixes
		/// the positions used by the named properties.
		/// </summary>
		public void Init() {
			_rows = new Tracking[] {
				new Tracking( "visit_home_load", "loading screen", true, "battlefield"),
				new Tracking( "visit_home_screen", "home screen", false, "battlefield"),
				new Tracking( "select_battlefield", "battlefield select", false, "battlefield, name"),
				new Tracking( "trigger_logout", "logout", false, "battlefield, screen"),
				new Tracking( "visit_profile_returning_user_screen", "profile - returning user", false, "battlefield"),
				new Tracking( "visit_profile_change_screen", "profile - find or create", false, "battlefield"),
				new Tracking( "visit_profile_create_screen", "profile - new profile", false, "battlefield"),
				new Tracking( "visit_profile_find_screen", "profile - find profile", false, "battlefield"),
				new Tracking( "visit_map_screen", "map screen", false, "battlefield"),
				new Tracking( "visit_events_panel", "events panel", false, "battlefield, state"),
				new Tracking( "visit_burger_panel", "burger panel", false, "battlefield, state"),
				new Tracking( "visit_chapters_panel", "chapters panel", false, "battlefield, state"),
				new Tracking( "visit_layers_panel", "map layers panel", false, "battlefield"),
				new Tracking( "visit_legend_panel", "map legend panel", false, "battlefield"),
				new Tracking( "visit_achievements_screen", "achievements screen", false, "battlefield"),
				new Tracking( "visit_indexes_screen", "indexes screen", false, "battlefield"),
				new Tracking( "visit_personnel_screen", "personnel screen", false, "battlefield"),
				new Tracking( "visit_military_trees_screen", "military trees screen", false, "battlefield"),
				new Tracking( "visit_diaries_screen", "diaries screen", false, "battlefield"),
				new Tracking( "visit_military_hardware_screen", "military hardware screen", false, "battlefield"),
				new Tracking( "visit_videos_screen", "videos screen", false, "battlefield"),
				new Tracking( "visit_videos_transcript", "video transcript", false, "battlefield, name, id"),
				new Tracking( "visit_audio_screen", "audio screen", false, "battlefield"),
				new Tracking( "visit_settings_screen", "settings screen", false, "battlefield"),
				new Tracking( "visit_campaign_overview_screen", "campaign overview screen", false, "battlefield"),
				new Tracking( "visit_credits_screen", "credits screen", false, "battlefield"),
				new Tracking( "consume_media_view_media", "media - media view", false, "battlefield, name, id"),
				new Tracking( "consume_profile_view_media", "media - profile view", false, "battlefield, name, id"),
				new Tracking( "consume_scene", "scene", true, "battlefield, title"),
				new Tracking( "progress_chapter", "chapter", false, "battlefield, name, id"),
				new Tracking( "progress_achievement", "achievement", false, "battlefield, name, id"),
				new Tracking( "trigger_compass", "compass", false, "battlefield"),
				new Tracking( "trigger_share_twitter", "ios twitter share button", false, "battlefield"),
				new Tracking( "trigger_share", "share button", false, "battlefield"),
				new Tracking( "trigger_share_facebook", "ios facebook share button", false, "battlefield"),
				new Tracking( "trigger_share_email", "ios email share button", false, "battlefield"),
				new Tracking( "trigger_share_android", "android every share button", false, "battlefield"),
				new Tracking( "trigger_teachers_resources", "teachers resources", false, "battlefield"),
				new Tracking( "trigger_pause_chapter", "pause chapter", false, "battlefield, state"),
				new Tracking( "settings_quality", "quality settings", false, "battlefield, memory amount, quality settings"),
				new Tracking( "visit_story_of_the_day", "story of the day popup", false, "battlefield"),
				new Tracking( "select_explore", "explore", false, "battlefield"),
				new Tracking( "select_story_of_the_day", "story of the day", false, "battlefield"),
				new Tracking( "visit_end_of_chapter", "end of chapter popup", false, "battlefield, chapter"),
				new Tracking( "chapter_explore", "chapter explore", false, "battlefield, chapter"),
				new Tracking( "chapter_replay", "chapter replay", false, "battlefield, chapter"),
				new Tracking( "visit_story_complete", "story complete screen", false, "battlefield"),
				new Tracking( "story_complete_explore", "story complete explore", false, "battlefield"),
				new Tracking( "story_complete_campaign_overview", "story complete campaign overview", false, "battlefield"),
				new Tracking( "story_complete_switch_campaign", "story complete switch campaign", false, "battlefield, tobattlefield"),
				new Tracking( "share_and_manage_profiles", "share and manage profiles screen", false, "battlefield"),
				new Tracking( "store_gallipoli_the_first_day", "gallipoli store link", false, "battlefield, store"),
				new Tracking( "set_quality", "set quality", false, "battlefield, quality"),
				new Tracking( "teaching_resources", "teachers resouces", false, "battlefield"),
				new Tracking( "store_battles_of_fromelles_and_pozieres", "bofap store link", false, "battlefield, store"),
				new Tracking( "store_battles_of_beersheba", "beersheba store link", false, "battlefield, store")	
			};
		}

		/// <summary>
		/// Returns a fresh enumerator on each call, starting before row 0, so repeated or nested
		/// foreach loops do not interfere.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new SheetEnumerator(this);
		}

		/// <summary>
		/// Gives the count of whatever array is current, which is 56 both before and after Init.
		/// </summary>
		public int Length { get { return _rows.Length; } }

		/// <summary>
		/// Positions outside 0..55 throw IndexOutOfRangeException from the array access.
		/// </summary>
		public Tracking this[int idx] { get { return _rows[idx]; } }

		/// <summary>
		/// Compares each row's id with == (ordinal, case-sensitive) from position 0 upward and
		/// returns the first hit. The ids here are distinct, so "consume_scene" always yields
		/// position 28, and an unknown or differently cased id yields null.
		/// </summary>
		public Tracking this[string id] {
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
		/// No copy is made, so replacing an element of the returned array replaces it in the sheet
		/// for all readers until the next Init.
		/// </summary>
		public Tracking[] ToArray() { return _rows; }
		/// <summary>
		/// Range(int, int) excludes the maximum, giving positions 0..55 after Init.
		/// </summary>
		public Tracking Random() { return _rows[UnityEngine.Random.Range(0, _rows.Length)]; }
		/// <summary>
		/// Each named property returns a fixed position, not the result of an id search. They stay
		/// correct only while Init keeps the same row order; for example,
		/// store_battles_of_beersheba must remain at position 55.
		/// </summary>
		public Tracking visit_home_load { get { return _rows[0]; } }
		public Tracking visit_home_screen { get { return _rows[1]; } }
		public Tracking select_battlefield { get { return _rows[2]; } }
		public Tracking trigger_logout { get { return _rows[3]; } }
		public Tracking visit_profile_returning_user_screen { get { return _rows[4]; } }
		public Tracking visit_profile_change_screen { get { return _rows[5]; } }
		public Tracking visit_profile_create_screen { get { return _rows[6]; } }
		public Tracking visit_profile_find_screen { get { return _rows[7]; } }
		public Tracking visit_map_screen { get { return _rows[8]; } }
		public Tracking visit_events_panel { get { return _rows[9]; } }
		public Tracking visit_burger_panel { get { return _rows[10]; } }
		public Tracking visit_chapters_panel { get { return _rows[11]; } }
		public Tracking visit_layers_panel { get { return _rows[12]; } }
		public Tracking visit_legend_panel { get { return _rows[13]; } }
		public Tracking visit_achievements_screen { get { return _rows[14]; } }
		public Tracking visit_indexes_screen { get { return _rows[15]; } }
		public Tracking visit_personnel_screen { get { return _rows[16]; } }
		public Tracking visit_military_trees_screen { get { return _rows[17]; } }
		public Tracking visit_diaries_screen { get { return _rows[18]; } }
		public Tracking visit_military_hardware_screen { get { return _rows[19]; } }
		public Tracking visit_videos_screen { get { return _rows[20]; } }
		public Tracking visit_videos_transcript { get { return _rows[21]; } }
		public Tracking visit_audio_screen { get { return _rows[22]; } }
		public Tracking visit_settings_screen { get { return _rows[23]; } }
		public Tracking visit_campaign_overview_screen { get { return _rows[24]; } }
		public Tracking visit_credits_screen { get { return _rows[25]; } }
		public Tracking consume_media_view_media { get { return _rows[26]; } }
		public Tracking consume_profile_view_media { get { return _rows[27]; } }
		public Tracking consume_scene { get { return _rows[28]; } }
		public Tracking progress_chapter { get { return _rows[29]; } }
		public Tracking progress_achievement { get { return _rows[30]; } }
		public Tracking trigger_compass { get { return _rows[31]; } }
		public Tracking trigger_share_twitter { get { return _rows[32]; } }
		public Tracking trigger_share { get { return _rows[33]; } }
		public Tracking trigger_share_facebook { get { return _rows[34]; } }
		public Tracking trigger_share_email { get { return _rows[35]; } }
		public Tracking trigger_share_android { get { return _rows[36]; } }
		public Tracking trigger_teachers_resources { get { return _rows[37]; } }
		public Tracking trigger_pause_chapter { get { return _rows[38]; } }
		public Tracking settings_quality { get { return _rows[39]; } }
		public Tracking visit_story_of_the_day { get { return _rows[40]; } }
		public Tracking select_explore { get { return _rows[41]; } }
		public Tracking select_story_of_the_day { get { return _rows[42]; } }
		public Tracking visit_end_of_chapter { get { return _rows[43]; } }
		public Tracking chapter_explore { get { return _rows[44]; } }
		public Tracking chapter_replay { get { return _rows[45]; } }
		public Tracking visit_story_complete { get { return _rows[46]; } }
		public Tracking story_complete_explore { get { return _rows[47]; } }
		public Tracking story_complete_campaign_overview { get { return _rows[48]; } }
		public Tracking story_complete_switch_campaign { get { return _rows[49]; } }
		public Tracking share_and_manage_profiles { get { return _rows[50]; } }
		public Tracking store_gallipoli_the_first_day { get { return _rows[51]; } }
		public Tracking set_quality { get { return _rows[52]; } }
		public Tracking teaching_resources { get { return _rows[53]; } }
		public Tracking store_battles_of_fromelles_and_pozieres { get { return _rows[54]; } }
		public Tracking store_battles_of_beersheba { get { return _rows[55]; } }

		/// <summary>
		/// Position-based cursor over the owner's rows. It keeps a reference to the sheet, not to
		/// the array, so it always reads whichever array _rows currently holds.
		/// </summary>
		class SheetEnumerator : IEnumerator {
			SheetTracking t;
			int idx = -1;

			public SheetEnumerator(SheetTracking t) {
				this.t = t;
			}

			/// <summary>
			/// For 56 rows this returns true while idx goes 0..55 and false after that. idx never
			/// passes 55, so the cursor cannot run off the end.
			/// </summary>
			public bool MoveNext() {
				if(idx < t._rows.Length - 1) {
					idx++;
					return true;
				}else {
					return false;
				}
			}

			/// <summary>
			/// Puts the cursor back before the first row, so the next MoveNext lands on position 0.
			/// </summary>
			public void Reset() {
				idx = -1;
			}

			/// <summary>
			/// Before the first MoveNext, idx is -1 and this access throws; after MoveNext returns
			/// false, it still yields the last row.
			/// </summary>
			public object Current { get { return t._rows[idx]; } }
		}
	}
}
