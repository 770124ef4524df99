/*
 * Draws a collapsible panel, placed one button height below the coordinates panel. It shows the
 * id, title, position and start and end times of the MapNode held in the static mapNode field, or
 * a prompt while that field is null.
 */
using UnityEngine;

public class GetMapNodeInfo : MonoBehaviour {

	public static MapNode mapNode;

	Rect collapseBtn;
	Rect panel;
	Rect panelInner;
	
	bool collapsed = true;

	private void Start() {
		collapseBtn = new Rect (Screen.width - 100, 35, 100, 35);
		panel = new Rect(Screen.width-250, 70, 250, 500);
		panelInner = new Rect(panel.x + 10, panel.y + 10, panel.width-20, panel.height-20);
	}

	private void OnGUI() {
		
		if(collapsed) {
			if(GUI.Button(collapseBtn, "Node Info")) {
				collapsed = false;
			}
			return;
		}
		
		GUI.Box(panel, string.Empty);
		if(GUI.Button(collapseBtn, "Collapse")) {
			collapsed = true;
		}
		
		GUILayout.BeginArea(panelInner);

		if(mapNode==null) {
			GUI.color = Color.yellow;
			GUILayout.Space(10);
			GUILayout.Label ("Tap on a map node for info");
			GUI.color = Color.white;
			// EndArea must run before this early return to balance the BeginArea above.
			GUILayout.EndArea ();
			return;
		}

		GUI.color = Color.yellow;
		GUILayout.Label ("Node: " + mapNode.Data.id);
		GUI.color = Color.white;

		GUILayout.Space(5);

		GUILayout.Label ("Title: " + mapNode.Data.title);
		GUILayout.Label ("Pos: " + mapNode.Data.pos);
		GUILayout.Label ("Start Time: " + mapNode.Data.timeA);
		GUILayout.Label ("End Time: " + mapNode.Data.timeB);

		GUILayout.Space(5);

		
		GUILayout.EndArea ();
	}


}
