/*
 * Debug IMGUI panel with a Camera toggle that, when expanded, offers buttons to reset the camera,
 * move the main camera to a fixed overview pose, copy its pose to the clipboard, and play a test
 * video from three path forms.
 */
using UnityEngine;

public class DebugCamera : MonoBehaviour
{
	public const float width = 170;
	
	bool isExpanded;
	
	/// <summary>
	/// Placed from the screen width each frame, so a resolution change moves it.
	/// </summary>
	Rect screenArea;
	
	#region OnGUI
	void OnGUI()
	{			
		// The offsets sum to 560, so on a 1920-wide screen the 170-wide column starts at x 1360.
		screenArea = new Rect(Screen.width-100-170-120-170, 0, 170, Screen.height);
		GUILayout.BeginArea(screenArea);
		
		GUILayoutOption height = GUILayout.MinHeight(35);
		if (GUILayout.Button("Camera", height))
		{
			isExpanded = !isExpanded;	
		}				
		
		if (isExpanded)
		{
			GUILayout.Space(16);
			
			if (GUILayout.Button("Reset", height))
			{						
				CameraControlSimple.Instance.Reset(false);
			}
			
			if (GUILayout.Button("Overview Mode", height))
			{						
				Camera.main.transform.position = new Vector3(280, 114, 158);
				Camera.main.transform.eulerAngles = new Vector3(53, -90, 0);
			}
			
			if (GUILayout.Button("Copy", height))
			{
				Transform T = Camera.main.transform;
				// Written as position then Euler angles, "x,y,z<tab>x,y,z", using the current
				// culture's default float formatting.
				string s = T.position.x+","+T.position.y+","+T.position.z+"\t"+T.eulerAngles.x+","+T.eulerAngles.y+","+T.eulerAngles.z;
				CopyToClipBoard(s);
			}
									
			GUILayout.Space(42);
			GUILayout.Label("Map Overlay");
			
			GUILayout.BeginHorizontal();
			if (GUILayout.Button("Map A", height))
			{				
			}
			if (GUILayout.Button("Map B", height))
			{			
			}
			if (GUILayout.Button("Map C", height))
			{				
			}
			GUILayout.EndHorizontal();
				
			if (GUILayout.Button("Clear", height))
			{				
			}			
			
			GUILayout.Space(20);
			
			PlayVideoTest("Play Relative", "video/ADIL01V2_0422.mp4");
			PlayVideoTest("Play stream path", Application.streamingAssetsPath+"/video/ADIL01V2_0422.mp4");
			PlayVideoTest("Play pers. data path", Application.persistentDataPath+"/data//video/ADIL01V2_0422.mp4");
		}
		
		// END area
		GUILayout.EndArea();
	}
	
	/// <summary>
	/// Draws one button per OnGUI pass and plays the url full screen as soon as it is clicked.
	/// </summary>
	void PlayVideoTest(string label, string url)
	{
		GUILayoutOption height = GUILayout.MinHeight(35);
		if (GUILayout.Button(label, height))
		{					
			Debug.Log("Video url: "+url);
			Handheld.PlayFullScreenMovie(url, Color.black, FullScreenMovieControlMode.Full, FullScreenMovieScalingMode.AspectFit);
		}		
	}
	
	void CopyToClipBoard(string s)
	{			
		// Selecting all text in a throwaway TextEditor and calling Copy places the string on the
		// system clipboard.
		TextEditor T = new TextEditor();
		T.content = new GUIContent(s);
		T.SelectAll();
		T.Copy();	
	
	}
	#endregion
}
