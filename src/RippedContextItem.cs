/*
 * Serializable records for a prebuilt event item. RippedItemCollider pairs a rectangle with an
 * asset id and type. RippedContextItem keeps the event's asset ids, vertical borders and
 * colliders, and draws them as a debug overlay when debug mode is on.
 */
using UnityEngine;

[System.Serializable]
public class RippedItemCollider
{
	public Rect bounds;
	public string dataID;
	public ItemDataType dataType;

	public RippedItemCollider(Rect r, string id, ItemDataType t)
	{
		bounds = r;
		dataID = id;
		dataType = t;
	}

	public enum ItemDataType
	{
		Null,
		Person,
		Model,
		Photo,
		Diary,
		Video,
		Diorama
	}
}

[System.Serializable]
public class RippedContextItem : MonoBehaviour
{
	public string dataEventID;	// for debugging
	public string videoID;
	public string photoID;
	public string modelID;
	public string diaryID;
	public string profileID;
	public string profile2ID;
	public string dioramaID;

	public DEvent Data;

	public float topBorder;
	public float bottomBorder;

	public RippedItemCollider[] colliders;

	void OnGUI()
	{
		if (Settings.DebugMode)
		{
			if (Data == null || MediaView.IsOpen) return;

			GUI.color = Color.white;

			// The overlay is anchored at x 512, y topBorder in local space, converted through the
			// first UI camera to screen space, and flipped in Y for GUI. Each non-empty id adds a
			// row 20 pixels lower.
			Vector3 pos = new Vector3(512, topBorder, 0);
			pos = transform.TransformPoint(pos);
			pos = UICamera.list[0].GetComponent<Camera>().WorldToScreenPoint(pos);
			pos.x -= 125;
			pos.y = Screen.height - pos.y + 10;
			
			GUI.Label(new Rect(pos.x, pos.y, 100, 40), Data.id);

			int offset = 1;
			if (videoID != string.Empty) GUI.Label(new Rect(pos.x, pos.y + (offset++ * 20), 200, 40), "Video: " + videoID);
			if (photoID != string.Empty) GUI.Label(new Rect(pos.x, pos.y + (offset++ * 20), 200, 40), "Photo: " + photoID);
			if (modelID != string.Empty) GUI.Label(new Rect(pos.x, pos.y + (offset++ * 20), 200, 40), "Model: " + modelID);
			if (diaryID != string.Empty) GUI.Label(new Rect(pos.x, pos.y + (offset++ * 20), 200, 40), "Diary: " + diaryID);
			if (profileID != string.Empty) GUI.Label(new Rect(pos.x, pos.y + (offset++ * 20), 200, 40), "Prof1: " + profileID);
			if (profile2ID != string.Empty) GUI.Label(new Rect(pos.x, pos.y + (offset++ * 20), 200, 40), "Prof2: " + profile2ID);
		}
	}
}
