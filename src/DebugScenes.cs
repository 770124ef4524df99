/*
 * Previews story scenes in a debug panel and overlays their contents on the map. Choosing a scene
 * from Data.scenes calls OpenScene, which stops running playback, stores the items and works out
 * their total length. The panel then offers play, stop, speed and timeline controls. While the
 * panel is expanded, OnGUI_SceneAndTools clears and refills the line and text lists on every GUI
 * pass, and OnDrawGizmos draws those lists in the editor scene view. Update raycasts right clicks
 * against the ground and stores the hits, which the point and path edit modes turn into markers
 * and clipboard text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// One colored segment from A to B, queued by DrawLine and drawn by OnDrawGizmos.
/// </summary>
public class DebugLine{
	public Vector3 A;
	public Vector3 B;
	public Color color;
	
	public DebugLine (Vector3 A,Vector3 B, Color color) 
	{
		this.A = A;
		this.B = B;
		this.color = color;
	}
}
/// <summary>
/// A world-space text label queued by DrawText and drawn through ToolsGizmo.Text.
/// </summary>
public class DebugText{
	public string text;
	public Vector3 pos;

	public DebugText (Vector3 pos,string text) 
	{
		this.pos = pos;
		this.text = text;
	}
}

public class DebugScenes : MonoBehaviour 
{
	public const float width = 170f;
	bool isExpanded = false;

	private Rect screenArea;

	float timeScale = 1f;
	float timeOffset = 0f;
	float timeTotalDuration = 1f;

	/// <summary>
	/// An empty array means no scene is open. OnGUI hides the playback and edit controls while
	/// Length is 0.
	/// </summary>
	DScene[] sceneItems = new DScene[]{};
	public enum eMode{
		none,
		point,
		path,
	}
	eMode mode = eMode.point;
	/// <summary>
	/// Ground hits stored as world (x, z). Point mode keeps a single entry, and path mode appends
	/// one per right click.
	/// </summary>
	List<Vector2> modePathPoints = new List<Vector2>();

	List<DebugLine> OnDrawGizmo_lines = new List<DebugLine>();
	List<DebugText> OnDrawGizmo_text = new List<DebugText>();

	/// <summary>
	/// The Reload button is disabled only while this is null. The scene buttons pass an empty
	/// delegate, so Reload stays enabled but does nothing.
	/// </summary>
	System.Action onReloadCall;
	void OnReloadComplete()
	{
		// Switching modes also discards any picked points.
		SetMode( eMode.none );
	}

	void OpenScene(DScene[] sceneItems,System.Action onReloadCall) 
	{
		// Playback is stopped before the new items replace the old ones.
		StorySceneManager.Stop();
		ChapterManager.Stop();

		this.sceneItems = sceneItems;
		this.onReloadCall = onReloadCall;

		SetMode( eMode.point );

		// Starts at 1 so the later divisions by this value never use zero, even for an empty
		// scene. It ends as the latest item end time, because start + (end - start) = end. For
		// example, items spanning 0–5 and 3–12 give 12.
		timeTotalDuration = 1f;
		for (int i = 0; i < sceneItems.Length; i++) {
			float duration = sceneItems[i].end - sceneItems[i].start;
			timeTotalDuration = Mathf.Max( timeTotalDuration, sceneItems[i].start + duration );
		}
	}


	void ClearScene()
	{
		// Hides the scene controls without stopping StorySceneManager.
		sceneItems = new DScene[]{};
	}
	
	void OnGUI()
	{
		// With Screen.width 1920 this column starts at x 1190.
		screenArea = new Rect(Screen.width - 100 - 170f - 120f - 170f - 170f, 0f, width, Screen.height);
		GUILayout.BeginArea(screenArea);
		
		GUILayoutOption btn_height = GUILayout.MinHeight(22);
		GUILayoutOption btn_height_field = GUILayout.MinHeight(35);

		if (GUILayout.Button("Scenes", btn_height_field))
		{
			isExpanded = !isExpanded;
		}

		if (isExpanded)
		{
			GUILayout.Space( 2 );


			GUILayout.BeginHorizontal();
			if (GUILayout.Button("Off",btn_height)) 
			{
				ClearScene();
			}
			for (int i = 0; i < Data.scenes.Length; i++) {
				if (GUILayout.Button("Scene " + i,btn_height)) 
				{
					// Copies the scene's items into a new array before it is handed to OpenScene.
					List<DScene> ds = new List<DScene>();
					foreach (DScene item in Data.scenes[i]) 
					{
						ds.Add( item );
					}
					OpenScene(ds.ToArray(),
                	    delegate {
                    	});
				}
			}
			GUILayout.EndHorizontal();

			if(sceneItems.Length > 0)
			{
				GUILayout.BeginHorizontal();
				if (GUILayout.Button("Play",btn_height)) 
				{
					// Collapsing the panel also stops the world overlay, because
					// OnGUI_SceneAndTools runs only while expanded.
					StorySceneManager.InitScene( sceneItems, Data.chapters[0] );
					StorySceneManager.Play();
					isExpanded = false;
				}
				if (GUILayout.Button("Stop",btn_height)) 
				{
					StorySceneManager.Stop();
				}
				GUI.enabled = onReloadCall != null;
				if (GUILayout.Button("Reload",btn_height)) 
				{
					onReloadCall();
				}
				GUI.enabled = true;
				GUILayout.EndHorizontal();

				GUILayout.BeginHorizontal();
				if (GUILayout.Button("1x",btn_height)) 
				{
					timeScale = 1f;
				}
				if (GUILayout.Button("1.5x",btn_height)) 
				{
					timeScale = 1.5f;
				}
				if (GUILayout.Button("2x",btn_height)) 
				{
					timeScale = 2f;
				}
				if (GUILayout.Button("4x",btn_height)) 
				{
					timeScale = 4f;
				}
				GUILayout.EndHorizontal();

				// The offset is a 0–1 fraction scaled to seconds. For example, 0.25 of a 12-second
				// scene shows 3 sec.
				GUILayout.Label( timeScale + "x, Offset " + Mathf.RoundToInt(timeOffset*timeTotalDuration) + " sec.");

				// Update overwrites this value whenever StorySceneManager.time > 0, so the slider
				// follows playback.
				timeOffset = GUILayout.HorizontalSlider((float)timeOffset, 0f, 1f);
				
				GUILayout.Label( "Edit Mode: ");

				GUILayout.BeginHorizontal();
				GUI.color = mode == eMode.none ? Color.yellow : Color.white;
				if (GUILayout.Button("None",btn_height)) 
				{
					SetMode( eMode.none );
				}
				GUI.color = mode == eMode.point ? Color.yellow : Color.white;
				if (GUILayout.Button("Point",btn_height)) 
				{
					SetMode( eMode.point );
				}
				GUI.color = mode == eMode.path ? Color.yellow : Color.white;
				if (GUILayout.Button("Path",btn_height)) 
				{
					SetMode( eMode.path );
				}
				GUI.color = Color.white;
				GUILayout.EndHorizontal();
				GUILayout.Label( "Right Click to add points");

				if (GUILayout.Button("Show All",btn_height)) 
				{
					StorySceneManager.Stop();
					ChapterManager.Stop();

					foreach (DScene item in sceneItems) 
					{
						// Only show, arrow and line items are triggered, each with an argument of
						// 1.
						if(item.trigger == DScene.eTrigger.show || item.trigger == DScene.eTrigger.arrow || item.trigger == DScene.eTrigger.line)
						{
							StorySceneManager.TriggerItem( item, 1 );
						}
					}
				}
			}
		}


		GUILayout.EndArea();

		// This runs after EndArea, so the world labels and buttons use whole-screen coordinates
		// and are not clipped to the panel column.
		if(isExpanded) OnGUI_SceneAndTools();
	}


	void OnGUI_SceneAndTools()
	{
		// The gizmo lists are rebuilt from scratch on every GUI pass.
		DrawClear();

		int camIdx = 1;
		Vector3 prevCamPos = Vector3.zero;
		for (int i = 0; i < sceneItems.Length; i++) {
			DScene item = sceneItems[i];
			Vector2 pos2D = S2W(item.pos);

			// Items at the origin have magnitude 0 and get no marker, label or button.
			if( item.pos.magnitude > 0)
			{
				if(IsCloseToCamera(item.pos))
				{
					string txt = "#" + (i+1+1) + " . " + item.trigger.ToString() + "\t\t//" + item.notes;
					GUI.Label( new Rect(pos2D.x, pos2D.y, 512, 64), txt);
				}

				if(item.trigger == DScene.eTrigger.move)
				{
					DrawBox( item.pos , 2.0f , Color.green);
				}
				else if(item.trigger == DScene.eTrigger.show)
				{
					DrawBox( item.pos , 2.0f , Color.magenta);
				}
				else if(item.trigger == DScene.eTrigger.camera)
				{
					// Camera items are numbered in order, and each one from the second onward is
					// linked by a line to the previous camera.
					DrawCamera(item.pos,item.dir);
					DrawText( item.pos , camIdx + "" );

					if(camIdx > 1)
					{
						DrawLine(item.pos , prevCamPos , ToolsColor.HexToColor_24bit("496c82"));
					}
					camIdx ++;
					prevCamPos = item.pos;
				}
				else
				{
					DrawBox( item.pos , 2.0f , Color.yellow);
				}
				
				// This unbraced if applies to the next if, so the Do button needs both the listed
				// trigger and the camera distance check.
				if(item.trigger == DScene.eTrigger.arrow || item.trigger == DScene.eTrigger.show || item.trigger == DScene.eTrigger.camera || item.trigger == DScene.eTrigger.line)
				if(IsCloseToCamera(item.pos) )
				{
					string txt = item.trigger.ToString();
					if(txt.Length > 3) txt = txt.Substring(0,3);
					if (GUI.Button(new Rect(pos2D.x, pos2D.y + 16 , 32, 20), "Do")) 
					{
						StorySceneManager.TriggerItem( item, 1 );
					}
				}

				if(item.trigger == DScene.eTrigger.arrow || item.trigger == DScene.eTrigger.line)
				{
					Vector3[] path = item.GetPath();
					if(path.Length > 0)
					{
						string clr = item.GetArgumentValue("color");
						// An empty color argument falls back to white.
						Color color = clr==string.Empty ? Color.white : ToolsColor.HexToColor_24bit( clr );

						for (int a =0 ; a<path.Length ; a++) {
							// Each path box takes the path color shifted 70% toward yellow for
							// arrows or blue for lines. Segments join consecutive points.
							DrawBox( path[a] , 2.0f , Color.Lerp(color, item.trigger == DScene.eTrigger.arrow ? Color.yellow : Color.blue, 0.7f));
							if(a>0) DrawLine( path[a] , path[a-1], color);
						}
					}
					else
					{
						GUI.Label( new Rect(pos2D.x, pos2D.y + 32, 512, 64), "Error path");
					}
				}
			}
		}

		if( modePathPoints.Count > 0)
		{
			if(mode == eMode.point)
			{
				// Picked (x, z) points are turned into 3D positions by MapUnits.UnityToUnity
				// before they are drawn or copied.
				Vector3 gps = MapUnits.UnityToUnity( modePathPoints[0] );
				DrawBox( gps , 2.0f , Color.magenta);

				Vector2 pos2D = S2W( gps );
				GUI.Label( new Rect(pos2D.x, pos2D.y, 512, 64), "U2D " + Mathf.Round(modePathPoints[0].x) + ", " + Mathf.Round(modePathPoints[0].y) );
				if (GUI.Button(new Rect(pos2D.x, pos2D.y + 18, 72, 20), "Copy 3D")) 
				{
					CopyToClipBoard(gps.x + ", " + gps.y + ", " + gps.z);

				}
				if (GUI.Button(new Rect(pos2D.x, pos2D.y + 18 + 18, 72, 20), "Copy GPS")) 
				{
					Vector2 uv = MapUnits.UnityToGps( gps );
					CopyToClipBoard(uv.x + ", " + uv.y );
				}
			}
			else if( mode == eMode.path)
			{
				for (int a =0 ; a<modePathPoints.Count ; a++) {
					Vector3 world = MapUnits.UnityToUnity( modePathPoints[a] );
					DrawBox( world , 2.0f , Color.green);
					if(a>0)
					{
						Vector3 world2 = MapUnits.UnityToUnity( modePathPoints[a-1 ] );
						DrawLine( world, world2 , Color.red);
					}
					// The copy button appears only beside the last point, and only once there are
					// at least two points.
					if(modePathPoints.Count > 1)
					if(a == modePathPoints.Count-1)
					{
						Vector2 pos2D = S2W( world );
						if (GUI.Button(new Rect(pos2D.x, pos2D.y + 18, 72, 20), "Copy Pth")) 
						{
							// Builds a flat comma list of coordinates. For example, points (10,20)
							// and (30,40) give "10, 20, 30, 40".
							string txt = "";
							for (int i = 0 ; i<modePathPoints.Count ; i++) 
							{
								txt += modePathPoints[i].x + ", " + modePathPoints[i].y;
								if(i<modePathPoints.Count-1) txt += ", ";
							}
							
							CopyToClipBoard(txt);
						}
					}
				}
			}
		}
	}

	void OnDrawGizmos()
	{
		if(isExpanded)
		{
			if( OnDrawGizmo_lines.Count > 0)
			{
				// Every line is raised 0.01 units along the y axis before drawing.
				Vector3 offset = Vector3.up * 0.01f;
				for(int i = 0; i < OnDrawGizmo_lines.Count; i++)
				{
					Gizmos.color = OnDrawGizmo_lines[i].color;
					Gizmos.DrawLine(OnDrawGizmo_lines[i].A + offset , OnDrawGizmo_lines[i].B + offset );
				}
				
				for(int i = 0; i < OnDrawGizmo_text.Count; i++)
				{
					ToolsGizmo.Text( OnDrawGizmo_text[i].pos, OnDrawGizmo_text[i].text );
				}

			}
			
			if(mode == eMode.point && modePathPoints.Count > 0)
			{
				Vector3 gps = MapUnits.UnityToUnity( modePathPoints[0] );

				Gizmos.color = Color.white;
				Gizmos.DrawWireSphere(gps, 0.3f);

				// Converts to GPS and back, then draws a line from the picked point to the
				// round-trip result. The line has zero length when the two conversions agree.
				Vector2 uv = MapUnits.UnityToGps( gps );
				Vector3 unity = MapUnits.GpsToUnity( uv );
				Gizmos.DrawLine( gps , unity );
			}
			
		}
	}
	void SetMode(eMode mode)
	{
		this.mode = mode;
		modePathPoints = new List<Vector2>();
	}

	void Update()
	{
		if(isExpanded)
		{
			// Maps the playback time into the slider's 0–1 range.
			if(StorySceneManager.time > 0) timeOffset = StorySceneManager.time / timeTotalDuration;

			if(Input.GetMouseButtonDown(1))
			{
				Debug.Log("Touched NGUI " + NGUI_Helper.IsTouchingNGUI());
				Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );
				RaycastHit hit ;
				// Casts up to 100000 units against the ground layer only, and keeps the hit's x
				// and z.
				if(Physics.Raycast(ray, out hit,100000, Layers.ToLayerMask((int)Layers.Ground) ))
				{
					Vector3 pos = hit.point ;
					Vector2 unity = new Vector2( pos.x, pos.z );

					if(mode == eMode.point)
					{
						modePathPoints = new List<Vector2>(){unity};
					}
					else if(mode == eMode.path)
					{
						modePathPoints.Add( unity );
					}
				}
			}
		}
	}

	/// <summary>
	/// Moves one camera forward or back from the scene camera nearest the main camera, wrapping at
	/// both ends. With 3 cameras and the nearest at 0, going back gives (-1 + 3) % 3 = 2. If no
	/// camera lies within 0.1 units, it targets the nearest one instead of stepping.
	/// </summary>
	void SetPrevNextCamera(bool goNext)
	{
		List<DScene> cams = new List<DScene>();
		for (int i = 0; i < sceneItems.Length; i++) {
			if(sceneItems[i].trigger == DScene.eTrigger.camera && sceneItems[i].pos.magnitude>0 )
			{
				cams.Add( sceneItems[i] );
			}
		}

		int found = 0;
		float distFound = 10000;
		for (int i = 0; i < cams.Count; i++) {
			DScene cam = cams[i];
			float dist = Vector3.Distance( Camera.main.transform.position , cam.pos );
			if(dist <distFound)
			{
				distFound = dist;
				found = i;
			}
		}

		int next = goNext ? found +1 : found -1;
		next = (next+cams.Count)%cams.Count;
		if(distFound>0.1f) next = found;
		
		SetCameraByNr( next );
	}
	
	
	void SetCameraByNr(int idx)
	{
		// Uses the same filter as SetPrevNextCamera so the indices match.
		List<DScene> cams = new List<DScene>();
		for (int i = 0; i < sceneItems.Length; i++) {
			if(sceneItems[i].trigger == DScene.eTrigger.camera && sceneItems[i].pos.magnitude>0 )
			{
				cams.Add( sceneItems[i] );
			}
		}
		
		DScene active = cams[idx];
		
		float approxLength = 1f;
		// Both tweens last 1 second with OutCubic easing, so rotation and position arrive
		// together.
		Camera.main.transform.DORotate( active.dir, approxLength, true ).SetEase( Ease.OutCubic);
		Camera.main.transform.DOMove( active.pos, approxLength, false ).SetEase( Ease.OutCubic );
		Debug.Log("Set Camera: " + (idx+1 ) + " : " + active.start + "s : " + active.notes);
	}
	
	
	
	/// <summary>
	/// Draws a triangle 3 units long in the facing direction with a base 1.5 units wide. When the
	/// position is above y 0, a yellow line drops to the ground plane.
	/// </summary>
	void DrawCamera (Vector3 pos,Vector3 euler)
		
	{
		Color color = ToolsColor.HexToColor_24bit("00aafa");
		float camLength = 3.0f;
		float camWidth = 1.5f;

		Vector3 dir = Quaternion.Euler(euler) * Vector3.forward;
		Vector3 cameraRight = Quaternion.LookRotation(dir) * Vector3.right;

		Vector3 endPoint = pos + dir * camLength;
		Vector3 cornerA = endPoint - cameraRight * (camWidth / 2);
		Vector3 cornerB = endPoint + cameraRight * (camWidth / 2);


		DrawLine(cornerA, cornerB, color);
		DrawLine(pos, cornerA , color);
		DrawLine(pos,cornerB , color);

		if(pos.y > 0)DrawLine(pos,new Vector3( pos.x,0,pos.z) ,Color.yellow);
	}
	
	void DrawBox (Vector3 pos,float size, Color color)
	{
		// A size of 2 becomes a half-width of 0.12, which gives a flat square 0.24 units across in
		// the XZ plane.
		size *= 0.12f;
		size *= 0.5f;

		DrawLine( pos + new Vector3(-size,0,-size) , pos + new Vector3(size,0,-size), color );
		DrawLine( pos + new Vector3(size,0,-size) , pos + new Vector3(size,0,size), color );
		DrawLine( pos + new Vector3(size,0,size) , pos + new Vector3(-size,0,size), color );
		DrawLine( pos + new Vector3(-size,0,size) , pos + new Vector3(-size,0,-size), color );
	}
	
	
	void DrawClear()
	{
		OnDrawGizmo_lines = new List<DebugLine>();
		OnDrawGizmo_text = new List<DebugText>();
	}	
	
	void DrawLine(Vector3 A, Vector3 B, Color color)
	{
		OnDrawGizmo_lines.Add( new DebugLine( A, B ,color));
	}
	void DrawText(Vector3 pos, string text)
	{
		OnDrawGizmo_text.Add( new DebugText( pos, text ) );
	}
	
	bool IsCloseToCamera (Vector3 pos)
	{
		return Vector3.Distance( pos, Camera.main.transform.position) < 32;
	}
	bool IsInsideScreen (Vector3 pos)
	{
		Vector2 pos2D = S2W(pos);
		return IsInsideScreen(pos2D);
	}
	bool IsInsideScreen (Vector2 posScreen)
	{
		return new Rect(0,0,Screen.width,Screen.height).Contains(posScreen);
	}
	Vector2 S2W(Vector3 pos) 
	{
		Vector3 result = Camera.main.WorldToScreenPoint(pos);
		// Flips y from screen space, where the origin is bottom-left, to GUI space, where it is
		// top-left. For example, at height 1080, y 100 becomes 980.
		result = new Vector2(result.x,Screen.height - result.y);
		return result;
	}
	
	void CopyToClipBoard(string s)
	{
		// Places the string on the system clipboard by selecting all of a temporary TextEditor's
		// content and copying it.
		TextEditor TE = new TextEditor();
		TE.content = new GUIContent(s);
		TE.SelectAll();
		TE.Copy();
	}
}
