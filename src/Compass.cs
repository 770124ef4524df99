/*
 * Counter-rotates this object about its Z axis against the world camera's yaw each frame; toggling
 * logs a tracking event and resets the camera.
 */
using UnityEngine;

public class Compass : MonoBehaviour {

	Transform t;
	
	[SerializeField] private Transform worldCamera;

	public Compass(){
	}

	void Start(){
		t = transform;
		LateUpdate();
	}

	void LateUpdate(){
		t.localRotation = Quaternion.Euler(0.0f, 0.0f, -worldCamera.transform.eulerAngles.y);
	}

	public void ToggleCompass()
	{
		Data.tracking.trigger_compass.Track(new string[] { Data.currentBattle.ToString() });
		MonoSingleton<CameraControlSimple>.Instance.Reset(true);
	}
}
