/*
 * Draws a collapsible debug panel of on/off switches that hide and restore parts of the running
 * scene, with the current FPS text shown above them. Each OnGUI pass rebuilds the whole panel, and
 * DisplayOption draws one labelled On/Off row per feature, keeping its state in two parallel lists
 * keyed by the label text. Off callbacks store the object they deactivate in a field, and the
 * matching On callback reactivates that stored reference instead of searching again. The node
 * switches change a flag on MapNodeManager.Instance and then call UpdateCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class DebugPerformance : MonoBehaviour 
{
	public const float width = 120f;
	private bool isExpanded = false;

	private GameObject goUiRoot;
	private Camera camMain;
	private GameObject goWater;
	private GameObject goTerrain;

	private Rect screenArea;

	/// <summary>
	/// Parallel to list_settings_enabled: the same index in both lists refers to one label, so
	/// labels passed to DisplayOption must be distinct.
	/// </summary>
	List<string> list_settings_ids = new List<string>();
	/// <summary>
	/// True means Off was the last button pressed for that label. New labels start as false.
	/// </summary>
	List<bool> list_settings_enabled = new List<bool>();

	// Use this for initialization
	void Start () 
	{
	}
	
	void OnGUI()
	{
		// The panel's left edge is fixed relative to the screen's right side. For example, with
		// Screen.width 1920 the panel starts at x 1530 and spans 120 pixels.
		screenArea = new Rect(Screen.width - 100 - 170f - 120f, 0f, width, Screen.height);
		GUILayout.BeginArea(screenArea);
		
		GUILayoutOption btn_height = GUILayout.MinHeight(35);

		if (GUILayout.Button("Performance", btn_height))
		{
			isExpanded = !isExpanded;
		}

		if (isExpanded)
		{
			GUILayout.Space(16);
			// GUI.color persists across later controls, so it is set back to white right after the
			// label.
			GUI.color = ToolsColor.HexToColor_24bit("ff9600");
			GUILayout.Label(FPS.fpsToString, GUILayout.MinHeight(32));
			GUI.color = Color.white;

			DisplayOption("Landmarks",
                          delegate () {
                              MapNodeManager.Instance.landmarkNodeActive = false;
                              MapNodeManager.Instance.UpdateCall();

                          },
                          delegate () {
                              MapNodeManager.Instance.landmarkNodeActive = true;
                              MapNodeManager.Instance.UpdateCall();

                          }
			);

			DisplayOption("Event Nodes",
						 delegate () {
                             MapNodeManager.Instance.exploreNodesActive = false;
                             MapNodeManager.Instance.UpdateCall();

						 },
						 delegate () {
                             MapNodeManager.Instance.exploreNodesActive = true;
                             MapNodeManager.Instance.UpdateCall();

						 }
			);

			GUILayout.Space(16);
			DisplayOption("NGui",
				delegate () {

					//UI Root
					GameObject go = GameObject.Find("UI Root");
					// Only a found object is cached. If none is found, goUiRoot keeps its previous
					// value for the On callback.
					if (go)
					{
						goUiRoot = go;
						go.SetActive(false);
					}
				},
				delegate () {

					//UI Root
					if (goUiRoot)
					{
						goUiRoot.SetActive(true);
						Debug.Log("Found On");
					}
				}
			);

				
			DisplayOption("Camera Main",
				delegate () {
					Camera cam = Camera.main;
					if (cam)
					{
						camMain = cam;
						cam.enabled = false;
					}
				},
				delegate () {
					camMain.enabled = true;
				}
			);
			

			DisplayOption("Camera Skyline",
				delegate () {
					SkyBox.Instance.camLocal.enabled = false;
				},
				delegate () {
					SkyBox.Instance.camLocal.enabled = true;
				}
			);

			GUILayout.Space(16);

			DisplayOption("Water",
				delegate () {
					// Searches only the direct children of the MapUnits object for one named
					// "water".
					goWater = MonoSingleton<MapUnits>.Instance.transform.FindChild("water").gameObject;
					goWater.SetActive(false);
				},
				delegate () {
					goWater.SetActive(true);
				}
			);
			

			DisplayOption("Fog",
				delegate () {
					SkyBox.Instance.Fade.gameObject.SetActive(false);
				},
				delegate () {
					SkyBox.Instance.Fade.gameObject.SetActive(true );
				}
			);

			DisplayOption("Terrain",
				delegate () {
					// This deactivates the MapUnits object itself, so all of its children, water
					// included, go inactive with it.
					goTerrain = MonoSingleton<MapUnits>.Instance.transform.gameObject;
					goTerrain.SetActive(false);
				},
				delegate () {
					goTerrain.SetActive(true );
				}
			);
		}


		GUILayout.EndArea();
	}
	string FormatTimeSpan(TimeSpan span)
	{
		// Whole hours, then the leftover minutes. For example, 205 minutes gives TotalHours 3.42,
		// floored to 3, and 205 % 60 = 25, so the text is "3 hrs : 25 min".
		return Mathf.FloorToInt((float) span.TotalHours) + " hrs : " + Mathf.FloorToInt((float) span.TotalMinutes%60) + " min";
	}

	void OnDataLoaded()
	{
		// Collapses the panel so the next OnGUI pass shows only the header button.
		isExpanded = false;
	}
	
	/// <summary>
	/// Registers the label on first use and draws its two buttons. The callback runs before the
	/// flag changes, so an exception leaves the stored state as it was.
	/// </summary>
	void DisplayOption(string label, System.Action CallOff, System.Action CallOn)
	{
		GUILayoutOption btn_height = GUILayout.MinHeight(24);

		GUI.color = Color.white;
		GUILayout.Label(label);

		if(!list_settings_ids.Contains(label))
		{
			list_settings_ids.Add(label);
			list_settings_enabled.Add(false);
		}

		int idx = list_settings_ids.IndexOf(label );
		GUI.color = list_settings_enabled[idx] ? Color.red : Color.white;
		GUILayout.BeginHorizontal();

		
		// The On button is tinted green while the flag is false, and the Off button red while it
		// is true. The tint marks which action was taken last.
		GUI.color = !list_settings_enabled[idx] ? Color.green : Color.white;
		if (GUILayout.Button("On",btn_height)) 
		{
			CallOn.Invoke();
			list_settings_enabled[idx] = false;
		}
		
		GUI.color = list_settings_enabled[idx] ? Color.red : Color.white;
		if (GUILayout.Button("Off",btn_height)) 
		{
			CallOff.Invoke();
			list_settings_enabled[idx] = true;
		}

		GUILayout.EndHorizontal();
	}
	
}
