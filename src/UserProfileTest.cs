/*
 * Immediate-mode test screen for UserProfileManager. The left panel shows the current profile,
 * lets it be renamed, saved, reloaded or deleted, and lists its explored content. The right panel
 * creates profiles and loads or deletes known ones. Pressing S marks sample content explored, and
 * every action calls Refresh to re-fetch the current profile.
 */
using System;
using UnityEngine;

public class UserProfileTest : MonoBehaviour
{
	private UserProfile profile;
	private string Nickname;
	private int valInt;
	private float valFloat;
	private Vector2 scrollPos;

	private string renameName = string.Empty;
	private string newName = "John Doe";

	private void Start()
	{
		// The manager is initialised before the first Refresh, since Refresh reads the current
		// profile from it.
		UserProfileManager.Initialise();
		Refresh();
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.S))
		{
			// Uses the first entry of each data list; the event is marked by its id, the photo and
			// model by the object itself.
			profile.SetContentExplored( Data.photo[0] );
			profile.SetContentExplored( Data.events[0].id );
			profile.SetContentExplored( Data.model[0] );
		}
	}

	private void OnGUI()
	{
		// --------------------------- PROFILE SIDE ---------------- //
		GUI.Box( new Rect(5, 5, 400, Screen.height-10), string.Empty );

		GUILayout.BeginArea( new Rect(20, 20, 380, Screen.height-40) );
		// When no profile is current only this label is drawn, so the buttons that dereference
		// profile are never shown.
		if ( profile.IsNull() )
		{
			GUILayout.Label("Profile: None loaded");
		}
		else
		{
			// --------------------------- Profile Information ---------------- //
			GUILayout.Label("Profile: " + profile.ProfileName);

			GUILayout.Space(20);
			GUILayout.Label("Profile Info");
			GUILayout.Label("Rename");


			GUILayout.BeginHorizontal();
			renameName = GUILayout.TextField(renameName);
			if(GUILayout.Button("Change"))
			{
				// only change the data if it is NOT the current username
				if (profile.ProfileName != renameName)
				{
					UserProfileManager.ChangeCurrentUserProfileName(renameName);
					Refresh();
				}
			}
			GUILayout.EndHorizontal();
			GUILayout.Label("Explored Content - (Press 'S' to test)");



			scrollPos = GUILayout.BeginScrollView(scrollPos);
			// -------------------- Explored Content Keys ----------------- //
			string s = profile.ExportExploredData();
			// The exported data is split on commas, with one label per piece inside the scroll
			// view.
			string[] lines = s.Split(','); 

			for (int i = 0; i < lines.Length; i++) 
			{ 
				GUILayout.Label( lines[i] ); 
			} 
			GUILayout.EndScrollView();
			GUILayout.FlexibleSpace();
			// --------------------------- Save Profile ---------------- //
			GUILayout.BeginHorizontal();
			GUILayout.Label("Saving/Loading");
			if (GUILayout.Button("Save"))
			{
				UserProfileManager.SaveCurrentUserProfile();
				Refresh();
			}
			if (GUILayout.Button("Reload"))
			{
				UserProfileManager.LoadUserProfile(profile.ProfileName,false, true);
				Refresh();
			}
			if (GUILayout.Button("Delete"))
			{
				UserProfileManager.DeleteCurrentUserProfile();
				// reload to clear profile
				UserProfileManager.LoadUserProfile(profile.ProfileName,false,false);
				Refresh();
			}
			GUILayout.EndHorizontal();
		}
		GUILayout.EndArea();

		// ----------------------- Manage Profiles ---------------- //
		GUI.Box( new Rect(Screen.width-410, 5, 400, Screen.height-10), string.Empty );
		GUILayout.BeginArea( new Rect(Screen.width-400, 20, 380, Screen.height-40) );


		GUILayout.Label("PROFILE MANAGEMENT\nNew Profile");
		
		newName = GUILayout.TextField(newName);
		if(GUILayout.Button("Create"))
		{
			UserProfileManager.CreateNewUserProfile(newName,true);
			Refresh();
		}

		GUILayout.Label("Known Profiles");

		GUILayout.Space(20);

		// --------------------------- Loading saved profiles ---------------- //
		string[] knownProfiles = UserProfileManager.GetKnownUserProfiles();

		for (int i = 0; i < knownProfiles.Length; i++)
		{
			GUILayout.BeginHorizontal();
			GUILayout.Label( knownProfiles[i] );
			if (GUILayout.Button("Load"))
			{
				UserProfileManager.LoadUserProfile( knownProfiles[i],true,false);
				Refresh();
			}
			if (GUILayout.Button("Delete"))
			{
				UserProfileManager.DeleteExistingUserProfile( knownProfiles[i] );
				Refresh();
			}
			GUILayout.EndHorizontal();
		}


		GUILayout.EndArea();
	}

	private void Refresh()
	{
		// get the current user profile
		profile = UserProfileManager.GetCurrentUserProfile();

		// grab the current nickname
		if ( profile.IsNotNull() )
		{
			// Resets the rename field to the current name after each action, so any unapplied edit
			// in it is discarded.
			renameName = profile.ProfileName;
		}
	}

}
