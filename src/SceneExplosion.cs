using UnityEngine;

public class SceneExplosion : MonoBehaviour {
	private Light light;
	private float intensity;

	// Use this for initialization
	void Start () {
		light = gameObject.GetComponentInChildren<Light>();
		intensity = light.intensity;
	}
	
	// Update is called once per frame
	void Update () {
		// Without a child Light, Start throws on intensity and the object is never destroyed.
		if(light == null)
			return;
		// Fades at 2 units per second, so intensity 4 disappears after 2 seconds; MoveTowards
		// reaches exactly 0, making the equality test reliable.
		light.intensity = Mathf.MoveTowards(light.intensity, 0f, Time.deltaTime * 2f);
		if(light.intensity == 0f)
		{
			Destroy(gameObject);
		}
	}
}
