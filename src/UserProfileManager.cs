/*
 * Stores profiles in Unity PlayerPrefs: a comma-joined list of names under "KnownUserProfiles",
 * the last used name under "LastUserProfile", and each profile's data under "UserProfile_" + name
 * + a suffix, written by UserProfile's export methods and read back by its import methods. The
 * static Current holds the active profile. Public methods check names and the known list, then
 * call private helpers that do the PlayerPrefs work. Initialise must run before the methods that
 * read the known list. Names may not contain commas, because the list is comma-joined.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UserProfileManager : MonoSingleton<UserProfileManager> {
	/// <summary>
	/// The active profile, null when none is loaded; callers reach it directly or through
	/// GetCurrentUserProfile.
	/// </summary>
	public static UserProfile Current = null;

	private List<string> knownUserProfiles;
	/// <summary>
	/// Name to load at start; an empty string means none, and Initialise then takes the first known
	/// profile.
	/// </summary>
	private string lastUserProfile;

	/// <summary>
	/// Loads the list, then loads Current from the last used profile or else the first known one;
	/// with no profiles Current stays null. The private loader doesn't check the name against the
	/// list, but LoadKnownUserProfiles has already cleared any last name that isn't listed.
	/// </summary>
	public static void Initialise() {

		// Load in data for other profiles, but don't load standard profile data
        LoadKnownUserProfiles();

		if (MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Count > 0) {
			if (MonoSingleton<UserProfileManager>.Instance.lastUserProfile == string.Empty) {
				LoadUserProfile(MonoSingleton<UserProfileManager>.Instance.knownUserProfiles[0], ref Current);
			}
			else {
				LoadUserProfile(MonoSingleton<UserProfileManager>.Instance.lastUserProfile, ref Current);
			}
		}
		else {
			Current = null;
		}
	}


	/// <summary>
	/// Writes both the profile and the list on quit, when Unity also saves PlayerPrefs by itself.
	/// </summary>
	private void OnApplicationQuit() {
		SaveCurrentUserProfile();
		SaveKnownUserProfiles();
	}

    /// <summary>
    /// PlayerPrefs.Save writes pending values to disk now instead of waiting for quit.
    /// </summary>
    public static void HardSaveAll()
    {
        SaveKnownUserProfiles();
        SaveCurrentUserProfile();

        PlayerPrefs.Save();
    }


	private static void SaveKnownUserProfiles() {

        PlayerPrefs.SetString("KnownUserProfiles", string.Join(",", MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.ToArray()));
		PlayerPrefs.SetString("LastUserProfile", MonoSingleton<UserProfileManager>.Instance.lastUserProfile);
    }


    /// <summary>
    /// With no saved list, splitting the empty default gives one empty entry, which the loop
    /// removes; walking backwards keeps RemoveAt from skipping items. A last name that matches no
    /// entry is cleared.
    /// </summary>
    private static void LoadKnownUserProfiles() {
        
        MonoSingleton<UserProfileManager>.Instance.knownUserProfiles = new List<string>(PlayerPrefs.GetString("KnownUserProfiles", string.Empty).Split(new char[] { ',' }));
		MonoSingleton<UserProfileManager>.Instance.lastUserProfile = PlayerPrefs.GetString("LastUserProfile", string.Empty);

		bool foundProfile = false;
		for (int i = MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Count - 1; i >= 0; i--) {
			if (MonoSingleton<UserProfileManager>.Instance.lastUserProfile == MonoSingleton<UserProfileManager>.Instance.knownUserProfiles[i])
			{
				foundProfile = true;
            }

			if (MonoSingleton<UserProfileManager>.Instance.knownUserProfiles[i] == string.Empty) {
				MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.RemoveAt(i);
			}
		}

		if (!foundProfile) {
			MonoSingleton<UserProfileManager>.Instance.lastUserProfile = string.Empty;
		}
    }


	public static bool IsCurrentProfileEmpty() {
		return Current == null;
	}


	/// <summary>
	/// Keeps the name as the last profile before clearing, so it can be picked up again; does
	/// nothing when no profile is loaded.
	/// </summary>
	public static void SetCurrentUserProfileToEmpty() {
		if (Current != null) {
			MonoSingleton<UserProfileManager>.Instance.lastUserProfile = Current.ProfileName;
			Current = null;
			loggedIn = false;
		}
	}


	public static UserProfile GetCurrentUserProfile() {
		if (Current == null) {
			Debug.LogWarning("Get User Profile Error - No profile loaded.");
			return null;
		}
		return Current;
	}


	public static bool SaveCurrentUserProfile() {
		if (Current == null) {
			Debug.LogWarning("Save User Profile Error - No profile loaded.");
			return false;
		}
		return SaveCurrentUserProfile(Current);
	}


	public static bool DeleteCurrentUserProfile() {
		if (Current == null) {
			Debug.LogWarning("Delete User Profile Error - No profile loaded.");
			return false;
		}
		return DeleteUserProfile(Current.ProfileName);
	}


	/// <summary>
	/// Returns true without reloading when the named profile is already current, unless
	/// overrideExisting is set; names not in the known list fail. Loading reuses the Current
	/// object, so only saveCurrentFirst keeps its unsaved progress.
	/// </summary>
	public static bool LoadUserProfile(string profileName, bool saveCurrentFirst, bool overrideExisting = false) {
		if (Current != null) {
			if (!overrideExisting && Current.ProfileName == profileName) {
				Debug.Log("Load User Profile - Profile \"" + profileName + "\" already loaded.");
				return true;
			}

			if (saveCurrentFirst) {
				SaveCurrentUserProfile(Current);
			}
		}

		if (MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Contains(profileName)) {
			return LoadUserProfile(profileName, ref Current);
		}

		Debug.LogWarning("Load User Profile Error - Profile \"" + profileName + "\" could not be found.");

		return false;
	}


	/// <summary>
	/// Reads into a separate object without touching Current or the last name; a name with no saved
	/// keys gives a profile with reset data.
	/// </summary>
	public static UserProfile FetchUserProfile(string profileName) {
		UserProfile profile = new UserProfile(string.Empty);
		LoadUserProfile(profileName, ref profile, true);
		return profile;
	}


	/// <summary>
	/// Refuses names with commas, which would split the saved list, and duplicates; the new profile
	/// takes over Current's object.
	/// </summary>
	public static bool CreateNewUserProfile(string profileName, bool saveCurrentFirst) {
		if (profileName.Contains(",")) {
			Debug.LogWarning("Create User Profile Error - Profile \"" + profileName + "\" may not contain a comma.");
			return false;
		}

		if (MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Contains(profileName)) {
			Debug.LogWarning("Create User Profile Error - Profile \"" + profileName + "\" already exists.");
			return false;
		}

		if (saveCurrentFirst && Current != null) {
			SaveCurrentUserProfile(Current);
		}

		return CreateUserProfile(profileName, ref Current);
	}


	public static bool DeleteExistingUserProfile(string profileName) {
		if (!MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Contains(profileName)) {
			Debug.LogWarning("Delete User Profile Error - Profile \"" + profileName + "\" does not exist.");
			return false;
		}

		return DeleteUserProfile(profileName);
	}


	/// <summary>
	/// Writes each section under its own key, then returns true.
	/// </summary>
	private static bool SaveCurrentUserProfile(UserProfile p) {
		Debug.Log("Save User Profile - Profile \"" + p.ProfileName + "\" saving.");

        PlayerPrefs.SetInt("UserProfile_" + p.ProfileName + "_firstExplore", p.firstTimeInExploreMode ? 1 : 0);
        PlayerPrefs.SetString("UserProfile_" + p.ProfileName + "_Explored", p.ExportExploredData());
		PlayerPrefs.SetString("UserProfile_" + p.ProfileName + "_Medals", p.ExportMedalData());
		PlayerPrefs.SetString("UserProfile_" + p.ProfileName + "_FChapters", p.ExportFromellesChapterData());
		PlayerPrefs.SetString("UserProfile_" + p.ProfileName + "_PChapters", p.ExportPozieresChapterData());
		PlayerPrefs.SetString("UserProfile_" + p.ProfileName + "_MapLayers", p.ExportMapLayerData());


		Debug.Log("Save User Profile - Profile \"" + p.ProfileName + "\" saved sucessfully.");

		return true;
	}


	/// <summary>
	/// Resets before importing, so keys missing from PlayerPrefs leave defaults; the name is set
	/// first because every key is built from p.ProfileName. A missing "_firstExplore" reads as 1,
	/// so that flag defaults to true. Unless fetching, the name becomes the last profile and the
	/// list is saved.
	/// </summary>
	private static bool LoadUserProfile(string profileName, ref UserProfile p, bool fetching = false) {
		Debug.Log("Load User Profile - Profile \"" + profileName + "\" loading.");

		if (p == null) {
			p = new UserProfile(profileName);
			p.ResetData();
		}
		else {
			p.ResetData();
			p.ChangeName(profileName);
		}

        p.firstTimeInExploreMode = PlayerPrefs.GetInt("UserProfile_" + p.ProfileName + "_firstExplore", 1) == 1;
        p.ImportExploredData(PlayerPrefs.GetString("UserProfile_" + p.ProfileName + "_Explored", string.Empty));
		p.ImportMedalData(PlayerPrefs.GetString("UserProfile_" + p.ProfileName + "_Medals", string.Empty));
		p.ImportFromellesChapterData(PlayerPrefs.GetString("UserProfile_" + p.ProfileName + "_FChapters", string.Empty));
		p.ImportPozieresChapterData(PlayerPrefs.GetString("UserProfile_" + p.ProfileName + "_PChapters", string.Empty));
		p.ImportMapLayerData(PlayerPrefs.GetString("UserProfile_" + p.ProfileName + "_MapLayers", string.Empty));

 
		Debug.Log("Load User Profile - Profile \"" + p.ProfileName + "\" loaded sucessfully.");

		if (!fetching) {
			MonoSingleton<UserProfileManager>.Instance.lastUserProfile = p.ProfileName;
			SaveKnownUserProfiles();
		}

		return true;
    }


	/// <summary>
	/// Adds and saves the name first, then reuses any existing object by renaming and resetting it,
	/// saves its data and records it as the last profile.
	/// </summary>
	private static bool CreateUserProfile(string profileName, ref UserProfile p) {
		Debug.Log("Create User Profile - Profile \"" + profileName + "\" creating.");

		MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Add(profileName);
		SaveKnownUserProfiles();


		if (p == null) {
			p = new UserProfile(profileName);
		}
		else {
			p.ChangeName(profileName);
			p.ResetData();
		}
		SaveCurrentUserProfile(p);

		Debug.Log("Create User Profile - Profile \"" + p.ProfileName + "\" created sucessfully.");

		MonoSingleton<UserProfileManager>.Instance.lastUserProfile = p.ProfileName;
		SaveKnownUserProfiles();

		return true;
	}


	/// <summary>
	/// Removes the name and every data key, and clears Current if it is the deleted profile.
	/// lastUserProfile is left as it is; LoadKnownUserProfiles clears it at the next start if the
	/// name is no longer listed.
	/// </summary>
	private static bool DeleteUserProfile(string profileName) {
		Debug.Log("Delete User Profile - Profile \"" + profileName + "\" deleting.");

		MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Remove(profileName);
		SaveKnownUserProfiles();

        PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_firstExplore");

        PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_Explored");
		PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_Medals");
		PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_Chapters");
		PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_FChapters");
		PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_PChapters");
		PlayerPrefs.DeleteKey("UserProfile_" + profileName + "_MapLayers");

		if (Current != null && Current.ProfileName == profileName) {
			Current = null;
		}


		Debug.Log("Delete User Profile - Profile \"" + profileName + "\" deleted sucessfully.");

		return true;
	}


	public static void DeleteAllProfiles() {
		// Walks backwards because each delete removes its entry from the list.
		for (int i = MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Count - 1; i >= 0; i--) {
			DeleteExistingUserProfile(MonoSingleton<UserProfileManager>.Instance.knownUserProfiles[i]);
			Current = null;
		}
        MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Clear();
		SaveKnownUserProfiles();
	}


	public static void ChangeCurrentUserProfileName(string newName) {
		if (Current == null) {
			Debug.LogWarning("Change User Profile Name Error - No profile loaded.");
			return;
		}

		// Keeping the current name is allowed; only another profile's name or a comma is refused.
		if (newName.Contains(",") || (newName != Current.ProfileName && MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Contains(newName))) {
			Debug.LogWarning("Change User Profile Name Error - Profile \"" + newName + "\" already exists or contains a comma.");
			return;
		}

		// Only the list entry, Current and the last name change here; the profile's data keys are
		// written under the new name at its next save.
		for (int i = 0; i < MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Count; i++) {
			if (MonoSingleton<UserProfileManager>.Instance.knownUserProfiles[i] == Current.ProfileName) {
				Current.ChangeName(newName);
				MonoSingleton<UserProfileManager>.Instance.knownUserProfiles[i] = newName;
				MonoSingleton<UserProfileManager>.Instance.lastUserProfile = newName;
				SaveKnownUserProfiles();
				return;
			}
		}

		Debug.LogWarning("Change User Profile Name Error - Profile \"" + newName + "\" could not be found.");
	}


	public static bool UserProfileExists(string profileName) {
		return MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.Contains(profileName);
    }


	public static string[] GetKnownUserProfiles() {
		return MonoSingleton<UserProfileManager>.Instance.knownUserProfiles.ToArray();
    }


    /// <summary>
    /// These wrappers use the caller's key as given, without the profile prefix, so the values are
    /// shared by all profiles.
    /// </summary>
    public static void setGlobalFloat(string inKey, float inVal)
    {
        PlayerPrefs.SetFloat(inKey, inVal);
    }


    public static float getGlobalFloat(string inKey, float defaultValue = 0.0f)
    {
        return PlayerPrefs.GetFloat(inKey, defaultValue);
    }


    public static void setGlobalInt(string inKey, int inVal)
    {
        PlayerPrefs.SetInt(inKey, inVal);
    }


    public static int getGlobalInt(string inKey, int defaultValue = 0)
    {
        return PlayerPrefs.GetInt(inKey, defaultValue);
    }


    public static void setGlobalString(string inKey, string inVal)
    {
        PlayerPrefs.SetString(inKey, inVal);
    }


    public static string getGlobalString(string inKey, string defaultValue = "")
    {
        return PlayerPrefs.GetString(inKey, defaultValue);
    }

	/// <summary>
	/// Cleared by SetCurrentUserProfileToEmpty; nothing in this class sets it to true.
	/// </summary>
	public static bool loggedIn = false;
}
