using UnityEngine;

public class ModelWaterAnimation : MonoBehaviour {
	private float scaleY = 1f;

	// Use this for initialization
	void Start () {
		scaleY = transform.localScale.y;
	}
	
	// Update is called once per frame
	void Update () {
		float cycleTime = 6f;
		// Oscillates between -0.5 and 0.5 every 6 seconds, so the z scale bobs between 0.5 and
		// 1.5 times the base scale.
		float t = Mathf.Sin((Time.time % cycleTime) / cycleTime * Mathf.PI * 2f) * 0.5f;
		// scaleY is read once in Start, so later scale changes by other code are overwritten.
		transform.localScale = new Vector3(scaleY, scaleY, (1f + t)*scaleY);
	}
}
