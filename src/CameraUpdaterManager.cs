using UnityEngine;

/// <summary>
/// This class ensures that all the objects that NEED to know that the camera has moved are kept informed. 
/// This will update everything straight away. If via mouse controls, they won't get the update until the 
/// next LateUpdate
/// </summary>
public class CameraUpdaterManager : MonoBehaviour {

	CameraControlSimple cameraControlSimple;
	Vector3 lastCameraPos = Vector3.zero;
	Vector3 lastCameraRotation = Vector3.zero;

	// Use this for initialization
	void Start () {
		cameraControlSimple = gameObject.GetComponent<CameraControlSimple>();
	}
	
	// Update is called once per frame
	void Update () {
		// While mouse control is enabled this check is skipped here and CombinedUpdate is expected
		// to be driven from elsewhere.
		if(!cameraControlSimple.enabled) {
			CombinedUpdate();
		}
	}

	/// <summary>
	/// Notifies the map nodes only when position or rotation changed since the last call, or when
	/// forced.
	/// </summary>
	public void CombinedUpdate(bool forcedUpdate = false) {
		if(lastCameraPos != transform.position || 
		   lastCameraRotation != transform.eulerAngles || forcedUpdate) {
			lastCameraPos = transform.position;
			lastCameraRotation = transform.eulerAngles;

			MapNodeManager.Instance.UpdateCall();
		}
	}
}
