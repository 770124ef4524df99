/*
 * Draws a collapsible debug panel whose buttons reset parts of the current user profile, or erase
 * every profile together with all PlayerPrefs. Each button fetches the current profile from
 * UserProfileManager at click time and calls one reset method on it.
 */
using UnityEngine;

public class DebugUserProfile : MonoBehaviour 
{
    public const float width = 170f;
    private bool isExpanded = false;
    private Vector2 scroll;
    private Rect screenArea;

    void OnGUI()
    {
        // With Screen.width 1920 this column starts at x 850.
        screenArea = new Rect(Screen.width - 100 - 170 - 120 - 170 - 170 - 170 - 170, 0, width, Screen.height);
        GUILayout.BeginArea(screenArea);
        
        GUILayoutOption btn_height = GUILayout.MinHeight(35);

        if (GUILayout.Button("UserProfile", btn_height))
        {
            isExpanded = !isExpanded;
        }

        if (isExpanded)
        {
            GUILayout.Space(2);

            GUIStyle xStyle = new GUIStyle(GUI.skin.button);
            xStyle.alignment = TextAnchor.MiddleLeft;
        
            GUILayout.BeginVertical();
            
            if (GUILayout.Button("Clear All Progress"))
            {
                UserProfile profile = UserProfileManager.GetCurrentUserProfile();
                profile.ResetData();
            }

            GUILayout.Space(20f);
            if (GUILayout.Button("Clear Medals"))
            {
                UserProfile profile = UserProfileManager.GetCurrentUserProfile();
                profile.ResetMedalProgress();
            }
            
            if (GUILayout.Button("Clear Discovered"))
            {
                UserProfile profile = UserProfileManager.GetCurrentUserProfile();
                profile.ResetExploredContent();
            }

            if (GUILayout.Button("Clear Chapters"))
            {
                UserProfile profile = UserProfileManager.GetCurrentUserProfile();
                profile.ResetChapterProgress();
            }

            GUILayout.Space(20f);
            if (GUILayout.Button("DELETE ALL PROFILES"))
            {
                // The current profile is emptied before all profiles are deleted. PlayerPrefs are
                // wiped and saved to disk, and only then is the profile management screen opened.
                UserProfileManager.SetCurrentUserProfileToEmpty();
                UserProfileManager.DeleteAllProfiles();
                PlayerPrefs.DeleteAll();
                PlayerPrefs.Save();
                MonoSingleton<ProfileManagementScreen>.Instance.OpenProfileManagementScreen(true);
            }

            GUILayout.EndVertical();
         }


        GUILayout.EndArea();
    }

    
}
