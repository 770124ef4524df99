/*
 * Debug IMGUI panel that lists every chapter in Data.chapters as a button that plays it through
 * ChapterManager, plus a Play/Pause button. While expanded, OnDrawGizmos rebuilds a list of line
 * segments each pass for chapters whose IsScene is false and then draws them with Gizmos.
 */
using UnityEngine;
using System.Collections.Generic;

public class DebugChapters : MonoBehaviour
{
	public const float width = 170;
	
	bool isExpanded;
	
	Rect screenArea;
	
	#region OnGUI
	void OnGUI()
	{			
		// The offsets sum to 900, so on a 1920-wide screen this column starts at x 1020.
		screenArea = new Rect(Screen.width-100-170-120-170-170-170, 0, 170, Screen.height);
		GUILayout.BeginArea(screenArea);
		
		GUILayoutOption height = GUILayout.MinHeight(22);
		
		// TOGGLE BUTTON
		if (GUILayout.Button("Chapters", GUILayout.MinHeight(35)))
		{
			isExpanded = !isExpanded;	
            
            // Collapsing the panel also stops any chapter and story scene playback.
            if (isExpanded == false)
            {
                ChapterManager.Stop();
                StorySceneManager.Stop();
            }
		}		
		
		// PLAY PAUSE
		if (GUILayout.Button("Play/Pause", GUILayout.MinHeight(35)))
		{					
           // Shown whether or not the list is expanded.
           ChapterManager.PlayPause();                        
		}	

		if (isExpanded)						
		{
			GUILayout.Space(2);
			
			// left aligned button style for the chapter list
			GUIStyle dropDownStyle = new GUIStyle(GUI.skin.button);
			// A copy of the skin's button style, so left alignment does not change other buttons.
			dropDownStyle.alignment = TextAnchor.MiddleLeft;
			
			GUILayout.BeginVertical();
			
			for(int i=0; i < Data.chapters.Length; i++)			
			{	
				DChapter C = Data.chapters[i];						
								
				string name = C.name;
				string suffix = string.Empty;
				
				// Names longer than 16 characters are cut to their first 16, with the 1-based
				// index in front.
				name = (name.Length > 16) ? name.Substring(0,16) : name;
				
				suffix = (C.IsScene) ? "sc " : string.Empty;

				if (GUILayout.Button(suffix+(i+1)+", "+name, dropDownStyle, height))
				{			
					ChapterManager.Play(Data.chapters[i]);
				}
			}
			
			GUILayout.EndVertical();
		}
				
		// END area
		GUILayout.EndArea();
	}
	#endregion
	
	#region gizmo / debug draw
	List<DebugLine> OnDrawGizmo_lines = new List<DebugLine>();
	List<DebugText> OnDrawGizmo_text = new List<DebugText>();
	
	void OnDrawGizmos()
	{				
		if (isExpanded)
		{
			// The line list is rebuilt from scratch on each gizmo pass, so nothing accumulates.
			DrawClear();
			
			// For all chapters draw a box and a path to their position.
			for(int i=0; i < Data.chapters.Length; i++)			
			{	
				DChapter C = Data.chapters[i];
				
				if (!C.IsScene)
				{
					ToolsGizmo.Text(C.nodePosition, string.Empty+(i+1)+" = "+C.name);
										
					// Position of the chapter in the list, from 0 to 1, which picks its colour.
					float p = (float) i / (Data.chapters.Length-1);
					
					Color color = GetColor(p);
					DrawBox(C.nodePosition, 2.0f, Color.Lerp(color, Color.black, 0.5f));			
					
					DrawLine(C.nodePosition, C.position, color);										
					
					// Camera
					DrawCamera(C.position, C.rotation);									
				}
			}	
			
			// again for visibility
			Vector3 offset = Vector3.up * 0.01f;
			
			// Lines are drawn 0.01 units above their stored ends.
			for(int i=0; i < OnDrawGizmo_lines.Count; i++)
			{			
				Gizmos.color = OnDrawGizmo_lines[i].color;
				Gizmos.DrawLine(OnDrawGizmo_lines[i].A + offset, OnDrawGizmo_lines[i].B + offset);
			}
		}			
	}
	
	Color GetColor(float p)
	{
		Color[] colors = new Color[] {
			Color.yellow,			
			Color.Lerp(Color.yellow, Color.red, 0.25f),
			Color.Lerp(Color.yellow, Color.red, 0.50f),
			Color.Lerp(Color.yellow, Color.red, 0.75f),
			
			Color.red,
			
			Color.Lerp(Color.red, Color.green, 0.25f),
			Color.Lerp(Color.red, Color.green, 0.50f),
			Color.Lerp(Color.red, Color.green, 0.75f),
			
			Color.green,
			
			Color.Lerp(Color.green, Color.blue, 0.25f),
			Color.Lerp(Color.green, Color.blue, 0.50f),
			Color.Lerp(Color.green, Color.blue, 0.75f),
			
			Color.blue			
		};
		
		float max = colors.Length-1;
		
		// With 13 colours max is 12: p 0.5 picks index 6, the red-green midpoint, and p 1 picks
		// the last, blue; Min clamps anything beyond.
		int index = Mathf.Min(Mathf.FloorToInt(p*max), colors.Length-1);
			
		return colors[index];
	}
	
	void DrawCamera(Vector3 pos, Vector3 euler)
	{		
		// camera
		Color cameraColor = ToolsColor.HexToColor_24bit("00aafa");
		
		float length = 10f;
		float width = 5;	
		
		// DOWNWARDS Camera
		Vector3 dir = Quaternion.Euler(euler) * Vector3.forward; 
		// Right vector of the view direction, used to spread the wedge sideways.
		Vector3 right = Quaternion.LookRotation(dir) * Vector3.right; // get the sides of the look rotation
		
		// The wedge's far edge is 10 units along dir and 5 units wide, joined back to pos by two
		// lines.
		Vector3 A = pos + dir * length;
		Vector3 B = A - right * (width/2);
		Vector3 C = A + right * (width/2);			
		
		DrawLine(B, C, cameraColor);			
		DrawLine(pos, B, cameraColor);
		DrawLine(pos, C, cameraColor);			
		
		// line down to the ground
		if (pos.y > 0)
		{
			DrawLine(pos, new Vector3(pos.x, 0, pos.z), Color.yellow);
		}	
	}
	
	void DrawBox(Vector3 pos, float size, Color color)
	{
		// A size of 2 becomes 0.6, giving a 1.2-unit square on the horizontal plane at pos.
		size *= 0.3f;
		
		DrawLine(pos + new Vector3(-size,0,-size), pos + new Vector3(size,0,-size), color);
		DrawLine(pos + new Vector3(size,0,-size), pos + new Vector3(size,0,size), color);
		DrawLine(pos + new Vector3(size,0,size), pos + new Vector3(-size,0,size), color);
		DrawLine(pos + new Vector3(-size,0,size), pos + new Vector3(-size,0,-size), color);		
	}
	
	void DrawClear()
	{
		OnDrawGizmo_lines = new List<DebugLine>();	
		OnDrawGizmo_text = new List<DebugText>();
	}
	
	void DrawLine(Vector3 A, Vector3 B, Color color)
	{
		OnDrawGizmo_lines.Add(new DebugLine(A,B, color));
	}
	
	void DrawText(Vector3 pos, string text)
	{
		OnDrawGizmo_text.Add(new DebugText(pos,text));
	}
	#endregion
}
