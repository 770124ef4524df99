// Stand-in for Curvy's CurvySpline and CurvySplineSegment: Catmull-Rom spline through child control points.
using System;
using System.Collections.Generic;
using UnityEngine;

public class CurvySplineSegment : MonoBehaviour
{
	public double Order;
	public Vector3 Position { get { return transform.localPosition; } set { transform.localPosition = value; } }
}

public class CurvySpline : MonoBehaviour
{
	const int Samples = 20;
	public bool Closed, AutoRefresh = true;
	// Takes src's CurvyOrientation (declared in src, so held here as System.Enum); 2 = ControlPoints.
	public Enum Orientation;
	float[] dist;

	public List<CurvySplineSegment> ControlPoints {
		get {
			var l = new List<KeyValuePair<int, CurvySplineSegment>>();
			for (int i = 0; i < transform.childCount; i++) {
				var s = transform.GetChild(i).GetComponent<CurvySplineSegment>();
				if (s != null) l.Add(new KeyValuePair<int, CurvySplineSegment>(i, s));
			}
			l.Sort((a, b) => a.Value.Order != b.Value.Order ? a.Value.Order.CompareTo(b.Value.Order) : a.Key.CompareTo(b.Key));
			return l.ConvertAll(p => p.Value);
		}
	}

	public List<CurvySplineSegment> Segments {
		get { var cp = ControlPoints; return cp.GetRange(0, SegCount(cp)); }
	}

	int SegCount(List<CurvySplineSegment> cp) { return cp.Count < 2 ? 0 : Closed ? cp.Count : cp.Count - 1; }

	CurvySplineSegment NewPoint(Vector3 pos, double order)
	{
		var go = new GameObject("CP");
		go.transform.parent = transform;
		var s = go.AddComponent<CurvySplineSegment>();
		s.Position = pos;
		s.Order = order;
		return s;
	}

	public CurvySplineSegment[] Add(params Vector3[] points)
	{
		var cp = ControlPoints;
		double o = cp.Count > 0 ? cp[cp.Count - 1].Order : 0;
		var res = new CurvySplineSegment[points.Length];
		for (int i = 0; i < points.Length; i++) res[i] = NewPoint(points[i], o + i + 1);
		if (AutoRefresh) Refresh();
		return res;
	}

	// Inserts a control point halfway along the segment that starts at insertAfter.
	public CurvySplineSegment Add(CurvySplineSegment insertAfter, bool refresh)
	{
		var cp = ControlPoints;
		int i = insertAfter == null ? cp.Count - 1 : cp.IndexOf(insertAfter);
		CurvySplineSegment s;
		if (i < 0 || (i == cp.Count - 1 && !Closed))
			s = NewPoint(i < 0 ? Vector3.zero : cp[i].Position, (i < 0 ? 0 : cp[i].Order) + 1);
		else {
			double next = i == cp.Count - 1 ? cp[i].Order + 2 : cp[(i + 1) % cp.Count].Order;
			s = NewPoint(Interp(cp, (i + 0.5f) / SegCount(cp)), (cp[i].Order + next) / 2);
		}
		if (refresh) Refresh();
		return s;
	}

	/// <summary>
	/// This stub ignores all three arguments and always rebuilds its length table, while Curvy's
	/// own Refresh honours them, for example skipping the work when skipIfInitialized is set and
	/// the spline is already initialised.
	/// </summary>
	public virtual void Refresh(bool refreshLength, bool refreshOrientation, bool skipIfInitialized) { Build(); }
	public void Refresh() { Refresh(true, true, false); }
	public void RefreshImmediately() { Refresh(true, true, false); }

	void Build()
	{
		var cp = ControlPoints;
		int n = Math.Max(1, SegCount(cp) * Samples);
		var d = new float[n + 1];
		Vector3 prev = Interp(cp, 0f);
		for (int k = 1; k <= n; k++) {
			Vector3 p = Interp(cp, (float)k / n);
			d[k] = d[k - 1] + Vector3.Distance(prev, p);
			prev = p;
		}
		dist = d;
	}

	float[] Dist { get { if (dist == null) Build(); return dist; } }
	public float Length { get { var d = Dist; return d[d.Length - 1]; } }

	public float TFToDistance(float tf)
	{
		var d = Dist;
		float f = Mathf.Clamp01(tf) * (d.Length - 1);
		int i = Math.Min((int)f, d.Length - 2);
		return i < 0 ? 0f : d[i] + (d[i + 1] - d[i]) * (f - i);
	}

	public float DistanceToTF(float distance)
	{
		var d = Dist;
		int n = d.Length - 1;
		if (n < 1 || distance <= 0f) return 0f;
		if (distance >= d[n]) return 1f;
		int lo = 0, hi = n;
		while (hi - lo > 1) { int m = (lo + hi) / 2; if (d[m] <= distance) lo = m; else hi = m; }
		float seg = d[hi] - d[lo];
		return (lo + (seg > 0f ? (distance - d[lo]) / seg : 0f)) / n;
	}

	// Finds the segment for tf and the four points around it; returns the local t in the segment.
	float Locate(List<CurvySplineSegment> cp, float tf, out Vector3 p0, out Vector3 p1, out Vector3 p2, out Vector3 p3, out int i)
	{
		int n = cp.Count, segs = SegCount(cp);
		tf = Closed ? tf - Mathf.Floor(tf) : Mathf.Clamp01(tf);
		float f = tf * segs;
		i = Math.Min((int)f, segs - 1);
		p0 = P(cp, i - 1); p1 = P(cp, i); p2 = P(cp, i + 1); p3 = P(cp, i + 2);
		return f - i;
	}

	Vector3 P(List<CurvySplineSegment> cp, int k)
	{
		int n = cp.Count;
		return cp[Closed ? ((k % n) + n) % n : Math.Max(0, Math.Min(n - 1, k))].Position;
	}

	Vector3 Interp(List<CurvySplineSegment> cp, float tf)
	{
		if (cp.Count == 0) return Vector3.zero;
		if (cp.Count == 1) return cp[0].Position;
		Vector3 p0, p1, p2, p3; int i;
		float t = Locate(cp, tf, out p0, out p1, out p2, out p3, out i);
		// The stub always uses uniform Catmull-Rom between control points, while Curvy's spline
		// follows its chosen interpolation type, such as linear, Bezier or TCB.
		return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * (t * t) + (3f * p1 - p0 - 3f * p2 + p3) * (t * t * t));
	}

	public Vector3 Interpolate(float tf) { return Interp(ControlPoints, tf); }
	public Vector3 InterpolateByDistance(float distance) { return Interpolate(DistanceToTF(distance)); }

	public Vector3 GetTangent(float tf)
	{
		var cp = ControlPoints;
		if (cp.Count < 2) return Vector3.forward;
		Vector3 p0, p1, p2, p3; int i;
		float t = Locate(cp, tf, out p0, out p1, out p2, out p3, out i);
		Vector3 d = 0.5f * ((p2 - p0) + (2f * p0 - 5f * p1 + 4f * p2 - p3) * (2f * t) + (3f * p1 - p0 - 3f * p2 + p3) * (3f * t * t));
		if (d.magnitude < 1e-6f) d = p2 - p1;
		return d.normalized;
	}

	public Quaternion GetOrientationFast(float tf, bool inverse = false)
	{
		Vector3 tan = GetTangent(tf);
		if (inverse) tan = -tan;
		Vector3 up = Vector3.up;
		var cp = ControlPoints;
		if (Orientation != null && Convert.ToInt32(Orientation) == 2 && cp.Count > 1) {
			Vector3 p0, p1, p2, p3; int i;
			float t = Locate(cp, tf, out p0, out p1, out p2, out p3, out i);
			up = Vector3.Lerp(cp[i].transform.up, cp[(i + 1) % cp.Count].transform.up, t);
		}
		return Quaternion.LookRotation(tan, up);
	}
}
