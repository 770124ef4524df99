using UnityEngine;

public class ModelGizmo : MonoBehaviour {
	/// <summary>
	/// Plain data holder; only the serialized values are used.
	/// </summary>
	public float radius = 4f;
	public float heightOffset = -100f;

	// Use this for initialization
	void Start () {
	}
}
