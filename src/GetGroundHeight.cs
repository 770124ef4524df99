using UnityEngine;

/// <summary>
/// Helper class that simply pins the object to the ground height
/// </summary>
public class GetGroundHeight : MonoBehaviour {

	public void LateUpdate() {
		// Runs in LateUpdate so the height is applied after other movement this frame.
		transform.position = GroundHeight(transform.position, rayLayers, rayTop, rayBottom, heightAboveGround, stickToGround);
	}

	public LayerMask rayLayers = Layers.ToLayerMask(Layers.Ground);
	public float rayTop = 100f;
	public float rayBottom = -100f;
	public float heightAboveGround = 5f;
	public bool stickToGround = false;

	/// <summary>
	/// Returns the point with the correct ground height (Y) value
	/// </summary>
	/// <returns>The height.</returns>
	/// <param name="position">Position.</param>
	public static Vector3 GroundHeight(Vector3 position, LayerMask rayLayers, float rayTop = 1000, float rayBottom = -10, float heightAboveGround = 5, bool stickToGround = false) {
		Vector3 lPos;
		RaycastHit lHit;
		// The ray starts at rayTop and covers down to rayBottom, so ground outside that band is
		// not found.
		if(Physics.Raycast (new Vector3 (position.x, rayTop, position.z), Vector3.down, out lHit, rayTop - rayBottom, rayLayers)) {
			// With stickToGround the object is forced to the hit height plus offset; otherwise it
			// may sit higher but never lower than that.
			if(stickToGround) {
				lPos = new Vector3(position.x, lHit.point.y + heightAboveGround, position.z);
			}
			else {
				lPos = new Vector3(position.x, Mathf.Max(lHit.point.y + heightAboveGround, position.y), position.z);
			}
		}
		else {
			// With no ground hit the height offset is used as an absolute minimum Y.
			position.y = Mathf.Max(heightAboveGround, position.y);//some min height so is off floor
			lPos = position;
		}

		return lPos;
	}
}
