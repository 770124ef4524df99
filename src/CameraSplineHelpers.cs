/*
 * Flies this camera along generated spline paths. ZoomToPosition builds a ground-clearing arc from
 * the current position to a target, and TraverseSpline hands it to the follower after destroying
 * the previous path.
 */
using UnityEngine;

public class CameraSplineHelpers : MonoBehaviour {

	FollowSplineSmoothLook follow;
	CurvySpline currentSpline;

	public float speedMPS = 10f;

	private void Awake() {
		follow = GetComponent<FollowSplineSmoothLook>();
	}
	
	// Update is called once per frame
	private void Update () {
		if(follow.Spline != null && follow.CurrentTF == 1f) {
			follow.Spline = null;
		}
	}

	public void ZoomToPosition(Vector3 destination) {
		CurvySpline s = SplineHelpers.CreateArcSpline(null, false, false, transform.position, 
		                                              destination, 10f);
		if(s.Length > 100f) {
			SplineHelpers.Subdivide(s, (int)s.Length / 100);
			s.RefreshImmediately();
		}
		s.KeepSplineAboveGround();

		TraverseSpline(s);
	}

	public void TraverseSpline(CurvySpline s) {
		if(currentSpline != null) {
			Object.Destroy(currentSpline.gameObject);
		}
		
		currentSpline = s;
		follow.Spline = currentSpline;
		// Converts metres per second to spline fraction per second; for example, 10 m/s on a 200 m
		// spline gives 0.05.
		follow.Speed = SplineHelpers.MpsToSplineTF(currentSpline, speedMPS);
	}
}
