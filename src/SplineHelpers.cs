using UnityEngine;

/// <summary>
/// Helper class for creating curvy splines easily
/// </summary>
public static class SplineHelpers {
	/// <summary>
	/// General spline creator. 
	/// </summary>
	public static CurvySpline CreateSpline(Transform parent, bool closed, bool autoRefresh, params Vector3[] points) {
		// Caller owns the new spline object; with a null parent it stays at scene root.
		CurvySpline s = (CurvySpline)Object.Instantiate(Assets.SplinePrefab);
		if(parent != null) {
			s.transform.parent = parent;
		}
		s.transform.localPosition = Vector3.zero;
		s.Closed = closed;
		s.AutoRefresh = autoRefresh;
		s.Orientation = CurvyOrientation.ControlPoints;
		s.Add(points);
		s.Refresh();
		return s;
	}

	public static LineSpline CreateLineSpline(Transform parent, Color color, float width, bool isDotted, params Vector3[] points) {
		LineSpline s = (LineSpline)Object.Instantiate(Assets.LinePrefab);
		if(parent != null) {
			s.transform.parent = parent;
		}

		// Dotted lines get a fresh material copy with absolute UVs so the dash pattern follows
		// length; alpha starts at zero.
		if(isDotted) {
			Debug.Log("Is dotted");
			SplinePathMeshBuilder b = s.gameObject.GetComponentInChildren<SplinePathMeshBuilder>();
			b.UV = SplinePathMeshBuilder.MeshUV.Absolute;
			b.UVParameter = 1.19f;

			MeshRenderer r = s.gameObject.GetComponentInChildren<MeshRenderer>();
			r.material = new Material(s.materialDottedLine);
			r.material.color = new Color(1f, 1f, 1f, 0f);
		}

		s.transform.localPosition = Vector3.zero;
		s.Closed = false;
		s.AutoRefresh = false;
		s.Orientation = CurvyOrientation.ControlPoints;
		s.Add(points);
		s.Refresh();
		// Colour and width are applied after Refresh, once the points are in place.
		s.SetColor (color);
		s.SetWidth (width);

		return s;
	}

	/// <summary>
	/// Creates a spline that goes through two points with a peak
	/// </summary>
	public static CurvySpline CreateArcSpline(Transform parent, bool closed, bool autoRefresh, Vector3 start, Vector3 end, float centreHeight) {
		CurvySpline s = (CurvySpline)Object.Instantiate(Assets.SplinePrefab);
		if(parent != null) {
			s.transform.parent = parent;
		}
		s.transform.localPosition = Vector3.zero;
		s.Closed = closed;
		s.AutoRefresh = autoRefresh;
		s.Add(start);
		// Middle point is the midpoint of start and end lifted by centreHeight, e.g. (0,0,0) to
		// (10,0,0) with 10 gives (5,10,0).
		s.Add((((end - start) * 0.5f) + start + (Vector3.up * centreHeight)));
		s.Add(end);
		
		s.Refresh();
		
		return s;
	}

	public static ArrowSpline CreateArrowArc(Transform parent, bool closed, bool autoRefresh, Vector3 start, Vector3 end, float centreHeight) {
		ArrowSpline s = (ArrowSpline)Object.Instantiate(Assets.ArrowPrefab);
		if(parent != null) {
			s.transform.parent = parent;
		}
		s.transform.localPosition = Vector3.zero;
		s.Closed = closed;
		s.AutoRefresh = autoRefresh;
		s.Add(start);
		s.Add((((end - start) * 0.5f) + start + (Vector3.up * centreHeight)));
		s.Add(end);
		
		// Arrow splines use Initialise in place of Refresh.
		s.Initialise();
		
		return s;
	}

	public static ArrowSpline CreateComplexArrow(Transform parent, bool closed, bool autoRefresh, params Vector3[] points) {
		ArrowSpline s = (ArrowSpline)Object.Instantiate(Assets.ArrowPrefab);
		if(parent != null) {
			s.transform.parent = parent;
		}
		s.transform.localPosition = Vector3.zero;
		s.Closed = closed;
		s.AutoRefresh = autoRefresh;
		s.Add(points);
		s.Initialise();
		
		return s;
	}

	//Example for extending spline functions
	public static float MpsToSplineTF(this CurvySpline spline, float speed) {
		// One TF unit spans the whole length, so 10 m/s on a 200 m spline gives 0.05 TF per
		// second.
		return speed / spline.TFToDistance(1f);
	}


	/// <summary>
	/// Appends/prepends the start and end by an amount, extends result using mode
	/// </summary>
	/// <param name="spline">Spline.</param>
	/// <param name="amount">Amount to grow start/end.</param>
	/// <param name="growShrinkMode">Extend mode.</param>
	public static void Grow(this CurvySpline spline, float amount, GrowShrinkMode growShrinkMode) {
		// Both ends move along the orientation sampled at TF 0.1, not each end's own direction; a
		// negative amount shrinks.
		if(growShrinkMode != GrowShrinkMode.End) {
			spline.ControlPoints[0].Position -= spline.GetOrientationFast(0.1f) * Vector3.forward * amount;
		}
		if(growShrinkMode != GrowShrinkMode.Start) {
			spline.ControlPoints[spline.ControlPoints.Count-1].Position += 
				spline.GetOrientationFast(0.1f) * Vector3.forward * amount;
		}
		
		spline.Refresh ();
	}

	/// <summary>
	/// Shrinks the start and end by amount, shrinks result using mode
	/// </summary>
	/// <param name="spline">Spline.</param>
	/// <param name="amount">Amount.</param>
	/// <param name="growShrinkMode">Mode.</param>
	public static void Shrink(this CurvySpline spline, float amount, GrowShrinkMode growShrinkMode) {
		spline.Grow(-amount, growShrinkMode);
	}

	/// <summary>
	/// Subdivides the specified spline by inserting new points inbetween existing points
	/// </summary>
	/// <param name="spline">Spline.</param>
	/// <param name="subdivisions">Subdivisions.</param>
	public static void Subdivide(this CurvySpline spline, int subdivisions = 1) {
		// Each pass inserts a point after every second control point, skipping the last; the count
		// grows as points are added, so the inner loop reads it each time.
		for(int j = 0; j < subdivisions; j++) {
			for(int i = 0; i < spline.ControlPoints.Count; i+=2) {
				if(i < spline.ControlPoints.Count-1) {
					spline.Add(spline.ControlPoints[i], false);
				}
			}
		}
	}

	/// <summary>
	/// Sets the each point at the height above ground
	/// </summary>
	/// <param name="spline">Spline.</param>
	public static void KeepSplineAboveGround(this CurvySpline spline) {
		// Every control point is lifted to at least 5 units above layer 15 ground, then the spline
		// is refreshed once.
		for(int i = 0; i < spline.ControlPoints.Count; i++) {
			spline.ControlPoints[i].Position = GetGroundHeight.GroundHeight(spline.ControlPoints[i].Position,  
			                                                          Layers.ToLayerMask(Layers.Ground),
			                                                          heightAboveGround:5);
		}

		spline.Refresh();
	}
}
