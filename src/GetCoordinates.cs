/*
 * A collapsible panel reports world position, GPS position and, for objects, rotation. It covers
 * either the last ground point clicked or a selected transform. Update raycasts on each left click
 * into fields that OnGUI reads: groundPoint in ground mode and obj in scene-object mode. Camera
 * mode keeps obj on the main camera and ignores clicks. Each displayed value can be copied to the
 * system clipboard.
 */
using UnityEngine;

/// <summary>
/// On device, this shows data such as world position, GPS position.
/// Also enables clicking on any object in the world for data/rotation etc.
/// </summary>
public class GetCoordinates : MonoBehaviour {

	/// <summary>
	/// Rects are built from Screen.width at Start, so a later resolution change does not move
	/// them.
	/// </summary>
	Rect collapseBtn;
	Rect panel;
	Rect panelInner;
	bool collapsed = true;
	bool objectSelectionMode = false;
	bool cameraMode = false;
	Transform obj;
	Vector3 groundPoint;

	private void Start() {
		collapseBtn = new Rect (Screen.width - 100, 0, 100, 35);
		panel = new Rect(Screen.width-250, 35, 250, 500);
		panelInner = new Rect(panel.x + 10, panel.y + 10, panel.width-20, panel.height-20);
	}
	
	// Update is called once per frame
	private void Update () {
		//see if any object has been clicked on. This can be either ground or object and will display appropriate data
		if(Input.GetMouseButtonDown(0)) {
			// In camera mode clicks do nothing, so obj stays the main camera; in scene-object mode
			// the ray can hit a collider on any layer.
			if(objectSelectionMode && !cameraMode) {
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				if(Physics.Raycast(ray, out hit)) {
					obj = hit.transform;
				}
			}
			else if(!objectSelectionMode) {
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				
				// Only the Ground layer is hit, up to 100000 units away. A miss keeps the previous
				// groundPoint, which starts at the origin.
				if(Physics.Raycast(ray, out hit, 100000f, Layers.ToLayerMask(Layers.Ground))) {
					groundPoint = hit.point;
				}
			}
		}
	}

	private void OnGUI() {

		if(collapsed) {
			if(GUI.Button(collapseBtn, "Get Coords")) {
				collapsed = false;
			}
			// Returning here draws only the expand button while collapsed.
			return;
		}

		GUI.Box(panel, string.Empty);
		if(GUI.Button(collapseBtn, "Collapse")) {
			collapsed = true;
		}

		GUILayout.BeginArea(panelInner);
		GUILayout.Label ("Selection Mode:");

		GUILayout.BeginHorizontal ();
		if(GUILayout.Button("Ground Coords")) {
			objectSelectionMode = false;
		}
		if(GUILayout.Button("Object Coords")) {
			objectSelectionMode = true;
			cameraMode = true;
			// Entering object mode always starts in camera mode with the camera selected, so an
			// earlier scene object is not shown.
			obj = Camera.main.transform;
		}
		GUILayout.EndHorizontal ();

		GUILayout.Space (20);

		if(objectSelectionMode) {
			GUILayout.Label("Object Mode:");

			GUILayout.BeginHorizontal();
			if(GUILayout.Button("Camera")) {
				obj = Camera.main.transform;
				cameraMode = true;
			}
			if(GUILayout.Button("Scene Object")) {
				cameraMode = false;
			}
			GUILayout.EndHorizontal();

			GUI.color = Color.yellow;
			GUILayout.Space(10);
			if(cameraMode) {
				GUILayout.Label("Displaying camera coordinate data");
			}
			else {
				GUILayout.Label("Tap on an object for coordinate data");
			}
			GUI.color = Color.white;
			if(obj != null) {
				DisplayCoordinates(obj.name, obj.position, obj.rotation, true);
			}
		}
		else {
			GUI.color = Color.yellow;
			GUILayout.Label("Tap on the ground to get coordinate data");
			GUI.color = Color.white;
			DisplayCoordinates("Ground", groundPoint, Quaternion.identity);
		}

		GUILayout.EndArea ();
	}

	private void DisplayCoordinates(string name, Vector3 position, Quaternion rotation, bool showRotation = false) {
		GUILayout.Space (10);
		GUILayout.Label ("Name: " + name);
		// F3 keeps three decimals, so 12.3456 is shown as 12.346.
		string s = position.x.ToString("F3") + ", " + position.y.ToString("F3") + ", " + position.z.ToString("F3");
		GUILayout.Label ("World Position");
		GUILayout.TextField (s);
		if(GUILayout.Button ("Copy to Clipboard")) {
			CopyText(s);
		}

		Vector2 v2 = MapUnits.UnityToGps(position);
		s = v2.x.ToString("F5") + ", " + v2.y.ToString("F5");
		GUILayout.Label ("GPS Position");
		GUILayout.TextField (s);
		if(GUILayout.Button ("Copy to Clipboard")) {
			CopyText(s);
		}

		// Rotation is read from the obj field rather than from the rotation argument, so
		// showRotation needs obj to be non-null, as it is in the object-mode call.
		if(showRotation) {
			s = obj.transform.rotation.eulerAngles.x.ToString("F0") + ", " +
				obj.transform.rotation.eulerAngles.y.ToString("F0") + ", " +
				obj.transform.rotation.eulerAngles.z.ToString("F0");
			GUILayout.Label ("World Rotation");
			GUILayout.TextField (s);
			if(GUILayout.Button ("Copy to Clipboard")) {
				CopyText(s);
			}
		}
	}

	private void CopyText(string text) {
		// TextEditor.Copy copies only the current selection to the system clipboard, which is why
		// SelectAll runs first.
		TextEditor tempEditor = new TextEditor();
		tempEditor.content = new GUIContent(text);
		tempEditor.SelectAll();
		tempEditor.Copy();
	}
}
