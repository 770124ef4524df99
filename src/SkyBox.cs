/*
 * Drives a day-night sky from the managed time. SetTimeNormalised tweens toward a new time.
 * SetTime remaps it to a fraction of a 24-hour day, places the sun and moon opposite each other on
 * a circle, switches their lights, and blends skybox textures and fog colours within the current
 * hour band. LateUpdate reapplies the stored time every frame. While the map screen is visible, it
 * also matches the sky camera to the main camera and moves the fade mesh. SetTime reads Instance,
 * which Initialise sets.
 */
using UnityEngine;
using DG.Tweening;

public class SkyBox : ManagedTimeView
{
	public enum eType
	{
		moon = 0,
		sun = 1
	}

	public static SkyBox Instance { get; private set; }
	public float radius = 0.5f;
	public Light lightSun;
	public Light lightMoon;
	public Transform Sun;
	public Transform Moon;
	public Transform Fade;
	public float sunIntensityMultiplier = 3f;
	public float moonIntensityMultiplier = 1.5f;
	public float angle;
	public Gradient gradientLight;
	public AnimationCurve curveTimeRemap;
	public MeshRenderer skyBoxRenderer;
	public Texture[] textures;

	[HideInInspector]
	public Camera camLocal;
	private Camera camMain;
	private Color[] colorsFog;

	/// <summary>
	/// Hour bands, each paired with a texture and fog colour at the same index. Initialise divides
	/// them by 24, so 18-19 becomes 0.75-0.79.
	/// </summary>
	Vector2[] textureTimes = {
		new Vector2(4f, 7f),
		new Vector2(7f, 8f),
		new Vector2(8f, 10f),
		new Vector2(10f, 18f),
		new Vector2(18f, 19f),
		new Vector2(19f, 21f),
		new Vector2(21f, 24f)
	};

	public string debugA = string.Empty;
	public string debugB = string.Empty;
	/// <summary>
	/// Static so that the static GetPositionNormalized can read the last time set.
	/// </summary>
	private static float normalisedTime;
	private static float time24Hr ;

	private void Start() {
		camLocal = gameObject.GetComponentInChildren<Camera>();
		camMain = Camera.main;

		Moon.gameObject.GetComponentInChildren<MeshRenderer>().material.renderQueue = 4000; // render after map	
	}

	public override void Initialise() {
		// Only the first call sets up state, so the bands are divided by 24 only once.
		if(Instance == null) {
			Instance = this;
		
			colorsFog = new Color[textures.Length];

			colorsFog = new Color[]{ToolsColor.HexToColor_24bit("0c0b15"), 
				ToolsColor.HexToColor_24bit("282c2d"),
				ToolsColor.HexToColor_24bit("49463f"),
				ToolsColor.HexToColor_24bit("3c4143"),
				ToolsColor.HexToColor_24bit("282c2d"),
				ToolsColor.HexToColor_24bit("272b2c"),
				ToolsColor.HexToColor_24bit("181c27")};

			for(int i = 0; i < textureTimes.Length; i++) {
				textureTimes[i].x /= 24f; //convert to normalized time
				textureTimes[i].y /= 24f;
				
			}
		}
	}

	public void TweenTimeNormalised(float t, float duration, Ease ease = Ease.OutCubic) {
		float vT = normalisedTime;
		// The tween animates a local copy from the stored time to t and calls SetTime on each
		// step, so normalisedTime follows the tween.
		DOTween.To(()=> vT, x=> vT = x, t, duration).OnUpdate(()=>{
			SetTime(vT);
		});
	}

	public override void SetTimeNormalised(double t) {
		float duration = 0.1f;
		if(Data.currentBattle == eBattle.battleB) {
			 duration = 0.1f;
		}

		TweenTimeNormalised((float)t, duration, Ease.InCubic);
	}
	
	private void SetTime(double tN) {
		normalisedTime = (float)tN;
		time24Hr = (float)TimeManager.NormalisedTimeTo24HrTime(tN) / 24f; // In zero to one (i.e. normalized) Form
		time24Hr = RemapSunTime(time24Hr);

		// The moon light is used before 6:00 and after 18:00 of the remapped day, and the sun
		// light in between.
		if(time24Hr < 0.25f || time24Hr > 0.75f) {
			lightSun.enabled = false;
			lightMoon.enabled = true;
		}
		else {
			lightSun.enabled = true;
			lightMoon.enabled = false;
		}
		// A quarter turn is added, so noon (0.5) gives 1.5 pi, or 270 degrees, before the sun
		// light adds 180.
		float correctTimeValue = time24Hr * Mathf.PI*2f + Mathf.PI * .5f;//so 9 == y 0, 12 == x 0 and 3 == x 1;

		Vector3 sunPos = GetPositionNormalized(eType.sun)*radius;

		Sun.position = transform.position + sunPos;
		// The moon mirrors the sun through the centre and is turned to face outward.
		Moon.position = transform.position -  sunPos;
		Moon.rotation = Quaternion.LookRotation(-(transform.position - Moon.position).normalized);

		lightSun.transform.eulerAngles = new Vector3((correctTimeValue * Mathf.Rad2Deg) + 180f, angle+90f, 0f);
		// Moon alpha grows with the sun's distance from the horizon; for example, a y of 0.2 gives
		// 0.3.
		Moon.transform.GetChild(0).GetComponent<MeshRenderer>().material.color = new Color(1f, 1f, 1f, Mathf.Abs(sunPos.y)*1.5f);

		lightMoon.transform.eulerAngles = new Vector3((correctTimeValue * Mathf.Rad2Deg), angle+90f, 0f);

		int index;
		int i1 = 0;
		int i2 = 1;
		// Finds the first band containing the time, with i2 as the next band and the last band
		// wrapping to the first. Times before 4:00 match no band and keep indices 0 and 1.
		for(index = 0; index < textureTimes.Length; index++) {
			if(time24Hr >= textureTimes[index].x && time24Hr <= textureTimes[index].y) {
				i1 = index;
				i2 = (index+1)%(textureTimes.Length);
				break;
			}
		}

		// The textures are reassigned only when the first slot changes, that is, when the band
		// changes.
		if(skyBoxRenderer.material.GetTexture("_Texture1") != textures[i1]) {
			skyBoxRenderer.material.SetTexture("_Texture1", textures[i1]);
			skyBoxRenderer.material.SetTexture("_Texture2", textures[i2]);
		}

		var start = textureTimes[i1].x;
		var end = textureTimes[i1].y;
		// For time 0.5 in band 10-18 (0.4167-0.75), this gives 0.0833 / 0.3333 = 0.25.
		var a = Mathf.Clamp ((time24Hr - start)/(end-start), 0f, 1f);//gets 0 to 1 in range of each texture
		SetAlphaOnSkyMesh(a);

		var colFog = Color.Lerp(colorsFog[i1], colorsFog[i2], a);
		Fade.GetChild(0).gameObject.GetComponent<MeshRenderer>().material.color = colFog;
	}

	static float RemapSunTime(float input){
		Instance.debugA = DebugFormatTime(input) + " / " + DebugFormatTime(Instance.curveTimeRemap.Evaluate(input));
		Instance.debugB = input.ToString("0.00") + " / " + Instance.curveTimeRemap.Evaluate(input).ToString("0.00");
		return Instance.curveTimeRemap.Evaluate(input % 1f);
	}

	private static string DebugFormatTime(float t) {
		return TimeManager.NormalisedTimeTo24HrString(t);
	}

	public static Vector3 GetPositionNormalized(eType type) {
		// At noon the time angle is 1.5 pi, so w is 0 and y is 1, placing the sun overhead; at
		// midnight y is -1.
		float correctTimeValue = (time24Hr * Mathf.PI * 2f); // Cyclical sine between [0,2pi);
		correctTimeValue += Mathf.PI*.5f;//so 9 == y 0, 12 == x 0 and 3 == x 1;

		float lAngleRad = Instance.angle * Mathf.Deg2Rad;

		float x = Mathf.Cos(lAngleRad);
		float z = Mathf.Sin(-lAngleRad);
		float w = Mathf.Cos(correctTimeValue);//0 -> 24
		float y = Mathf.Sin(-correctTimeValue);//0 -> 1

		Vector3 xz = new Vector3(x, 0f, z) * Instance.radius;
		xz = xz.normalized * w;
		xz += Vector3.up * y;
		
		if(type == eType.moon) {
			xz = -xz;
		}
		
		return  xz;
	}

	public static Vector3 GetPositionNormalizedToCamera(eType type) {
		Vector3 pos = Instance.transform.position + (SkyBox.GetPositionNormalized(type) * Instance.radius);
		
		// Gives a unit direction from the local sky camera to the sun or moon.
		return (pos  - Instance.camLocal.transform.position).normalized;
	}

	private void LateUpdate() {
		if(UIStateManager.IsUIElementVisible(UIElement.MapScreen)) {
			camLocal.transform.rotation = camMain.transform.rotation;
			camLocal.fieldOfView = camMain.fieldOfView;

			var min = 0.01f;
			var max = 0.03485096f;

			// Raises the sky camera from 0.01 at main-camera height 0 to about 0.035 at height 90,
			// without clamping.
			var dis = min + (camMain.transform.position.y / 90f) * (max - min);

			camLocal.transform.localPosition = Vector3.up * dis;

			var menMin = 30f;
			var menMax = 60f;

			// The fade height follows the main camera's height, clamped to 30-60; at height 75 it
			// is 45.
			var menY = Mathf.Clamp(menMin + (camMain.transform.position.y / 150f) * (menMax - menMin), menMin, menMax);
			Fade.transform.position = new Vector3(camMain.transform.position.x, 
			                                      menY,
			                                      camMain.transform.position.z);
			Vector3 forward = camMain.transform.forward;
			// Zeroing y keeps the fade mesh upright while it turns with the camera's heading.
			forward.y = 0;
			Fade.transform.rotation = Quaternion.LookRotation(forward);
		}

		// Runs every frame, even when the map is hidden, so the lights and sky track the latest
		// tweened time.
		SetTime(normalisedTime);
	}

	void SetAlphaOnSkyMesh(float alpha) {
		skyBoxRenderer.material.SetFloat("_Blend", alpha);
	}

	public void SetShadows(bool isVisible) {
		Light[] lights = GetComponentsInChildren<Light>();

		foreach(Light l in lights) {
			// Every Light under this object switches between hard shadows and none.
			l.shadows = isVisible ? LightShadows.Hard : LightShadows.None;
		}
	}

	public void OnDrawGizmos() {
		Gizmos.color = Color.cyan;

		ToolsGizmo.DrawCircle(transform.position, radius, 32);

		Vector3 xz = new Vector3(Mathf.Cos(angle * Mathf.Deg2Rad), 0f, Mathf.Sin(-angle * Mathf.Deg2Rad)) * radius;
		
		Gizmos.DrawLine(transform.position, transform.position + xz);
		
		Gizmos.color = Color.yellow;
		
		Gizmos.DrawLine(transform.position, Sun.transform.position);
	}
}
