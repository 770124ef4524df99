/*
 * Debug IMGUI panel with a Data toggle that shows a "Big Data" label when expanded.
 */
using UnityEngine;

public class DebugDataOptions : MonoBehaviour
{
	public const float width = 170;
	
	bool isExpanded;	
	
	Rect screenArea;
	
	public delegate void DLoadMethod(System.Action CallDoneLoadded);
		
	#region MonoBehaviour
	void Start()
	{
	}
	
	void Update()
	{
	}		
		
	#endregion
		
	#region OnGUI
	void OnGUI()
	{			
		// On a 1920-wide screen this 170-wide column starts at x 1650.
		screenArea = new Rect(Screen.width-100-170, 0, 170, Screen.height);
		GUILayout.BeginArea(screenArea);
		
		GUILayoutOption height = GUILayout.MinHeight(35);
		if (GUILayout.Button("Data", height))
		{
			isExpanded = !isExpanded;	
		}				
		
		if (isExpanded)
		{
			GUILayout.Space(16);
			
			GUILayout.Label("Big Data");
		}				
		
		// END area
		GUILayout.EndArea();
	}
	
	/// <summary>
	/// Draws a reload button; on click it calls loadCall with a callback that collapses the panel
	/// through OnDataLoaded once loading reports done.
	/// </summary>
	void AddLoading(string label, DLoadMethod loadCall)
	{
		GUILayoutOption height = GUILayout.MinHeight(35);
		if (GUILayout.Button("Reload: "+label, height))
		{					
			NGUITools.AddChild((GameObject)null); 
						
			loadCall(() => { OnDataLoaded(); });			
		}
	}
	
	#endregion
	
	#region Tools
	void OnDataLoaded()
	{
		isExpanded = false;
	}
	#endregion
}
