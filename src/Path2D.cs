/*
 * Holds a 2D polyline or polygon as a list of points with wraparound indexing, plus geometry built
 * on it: offsetting, bevelling, smoothing, joining and primitive shapes. Most operations read
 * neighbours through the indexer, so index -1 or length reach across the ends, even when isClosed
 * is false. The static parsers read the d value returned by SvgTools.GetVariables line by line,
 * handling M and L commands (and Q for strokes), with y negated. DrawGizmos renders a path in the
 * editor on the xy or xz plane.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Globalization;

[Serializable]
public class Path2D
{
	[SerializeField]
	public List<Vector2> points = new List<Vector2>();
	[SerializeField]
	public bool isClosed;
	
	public Path2D (params Vector2[] args)
	{
		foreach (Vector2 vec in args) {
			Add(vec);
		}
		isClosed = false;
	}
	
	/// <summary>
	/// Wraps any index from -100*Count upward into range: with 4 points, -1 becomes 399 % 4 = 3,
	/// the last point, and 5 becomes 1. The getter returns Vector2.zero on an empty path.
	/// </summary>
	public Vector2 this [int idx] {
		get {
			if(points.Count == 0) {
				return Vector2.zero;
			}
			idx = (idx + points.Count * 100) % points.Count;
			return points[idx];
		}
		set {
			idx = (idx + points.Count * 100) % points.Count;
			points[idx] = value;
		}
	}
	
	public enum eAxis
	{
		xy,
		xz
	}
	
	public int length {
		get {
			return points.Count;
		}
	}
	
	public Vector2 center {
		get {
			Vector2 totalPosition = Vector2.zero;
			for(int i=0;i<length;i++) {
				totalPosition += this[i];
			}
			return totalPosition / this.length;
		}
	}
	
	/// <summary>
	/// Averages segment headings in radians, each from Atan2 in [-π, π]. Headings are averaged
	/// directly, so segments at 170° and -170° average to 0°.
	/// </summary>
	public float angle {
		get {
			float angle = 0;
			for(int i=0;i<length-1;i++) {
				Vector2 V = this[i+1] - this[i];
				var theta = Mathf.Atan2(V.y, V.x);
				float angleMinusPi = Mathf.Atan2(Mathf.Sin(theta),Mathf.Cos(theta));
				angle += angleMinusPi;
			}
			return angle / (length - 1);
		}
	}
		
	/// <summary>
	/// Pushes vertex idx along the bisector of its neighbours' directions: a3 is the signed turn
	/// from prev to next and a4 the bisector heading. Dividing by sin(a3/2) keeps the perpendicular
	/// distance to both edges equal to offset: a right angle gives about 1.414 times offset, and a
	/// straight run gives exactly offset. When sin is zero, the infinite result falls back to
	/// offset.
	/// </summary>
	public Vector2 Offset(int idx, float offset) {
		Vector2 key = this[idx];
		Vector2 prev = this[idx-1];
		Vector2 next = this[idx+1];

		float a1 = Mathf.Atan2(prev.y - key.y,prev.x - key.x);
		float a2 = Mathf.Atan2(next.y - key.y,next.x - key.x);
		float a3 = Mathf.Atan2(Mathf.Sin(a2-a1),Mathf.Cos(a2-a1));
		
		float a4=a1+a3*0.5f;
		float os = offset / Mathf.Sin(a3 / 2);
		if (float.IsInfinity(os)) {
			os = offset;
		}
		return key + (new Vector2(Mathf.Cos(a4), Mathf.Sin(a4)) * os);
	}
	
	/// <summary>
	/// Copies every point into a new list, so later edits to either path leave the other unchanged.
	/// </summary>
	public Path2D Clone() {
		Path2D clone = new Path2D();
		clone.isClosed = this.isClosed;
		for(int i=0;i<this.length;i++) {
			clone.Add(new Vector2(this[i].x,this[i].y));
		}
		return clone;
	}
	
	public void Add(Vector2 point) {
		points.Add(point);
	}
	
	/// <summary>
	/// Attaches path at the nearest pair of ends, and does nothing unless both paths have at least
	/// two points. Within snapRadius, this path's own end point is removed so the joint isn't
	/// doubled, and path is reversed where needed to keep the order continuous. Example: this ends
	/// at (5,0), path starts at (5.1,0), radius 0.2; endStart wins, (5,0) is dropped and path is
	/// appended in order.
	/// </summary>
	public void Add(Path2D path, float snapRadius) {
		if(this.length >= 2 && path.length >= 2) {
			// Self
			Vector2 startPoint = this[0];
			Vector2 endPoint = this[this.length-1];
			// Other
			Vector2 startPointOther = path[0];
			Vector2 endPointOther = path[path.length-1];
			
			float startStart = Vector2.Distance(startPoint,startPointOther);
			float startEnd = Vector2.Distance(startPoint,endPointOther);
			float endStart = Vector2.Distance(endPoint,startPointOther);
			float endEnd = Vector2.Distance(endPoint,endPointOther);

			// grab smallest distance
			float shortestDistance = Mathf.Min(new float[] {startStart,startEnd,endStart,endEnd});
			
			if(shortestDistance == startStart) { // align from start & start
				if(shortestDistance <= snapRadius) { Remove(0); }
				// Prepending path reversed puts its first point next to our start, so start-start
				// meeting ends join there.
				List<Vector2> reverseList = new List<Vector2>(path.points);
				reverseList.Reverse();
				points.InsertRange(0, reverseList);
			}else if(shortestDistance == startEnd) { // align from start & end
				if(shortestDistance <= snapRadius) { Remove(0); }
				points.InsertRange(0, path.points);
			}else if(shortestDistance == endStart) { // align from end & start
				if(shortestDistance <= snapRadius) { Remove(this.length-1); }
				points.AddRange(path.points);
			}else if(shortestDistance == endEnd) { // align from end & end
				if(shortestDistance <= snapRadius) { Remove(this.length-1); }
				List<Vector2> reverseList = new List<Vector2>(path.points);
				reverseList.Reverse();
				points.AddRange(reverseList);
			}
		}
	}
	
	public void Remove(int idx) {
		points.RemoveAt(idx);
	}
	
	public void Reverse() {
		points.Reverse();
	}
	
	/// <summary>
	/// Assigns a new list instead of clearing, so a reference to the old points list keeps its
	/// contents.
	/// </summary>
	public void Clear() {
		points = new List<Vector2>();
	}
	
	public void InsertAt(Vector2 point, int idxAfter) {
		
	}
	
	public void Translate(Vector2 offset) {
		for(int i=0;i<length;i++) {
			this[i] += offset;
		}
	}
	
	/// <summary>
	/// Moves each point toward its neighbours' midpoint by amount, clamped to [0,1]. Updates happen
	/// in place and in order, so point i already sees the smoothed i-1, and the ends wrap. Example
	/// with amount 0.5: prev (0,0), key (1,2), next (2,0) give mid (1,0) and new key (1,1).
	/// </summary>
	public void Smooth(float amount) {
		amount = Mathf.Clamp(amount, 0f, 1f);
		if(amount > 0.0f) {
			for(int i=0;i<length;i++) {
				Vector2 prev = this[i-1];
				Vector2 key = this[i];
				Vector2 next = this[i+1];
				Vector2 mid = prev + (next - prev) * 0.5f;
				this[i] = key + (mid - key) * amount;
			}
		}
	}
	
	
	/// <summary>
	/// Places steps points evenly, counterclockwise from center+(radius,0), without repeating the
	/// first point; steps of 0 gives an empty path.
	/// </summary>
	public static Path2D CreateCircle(Vector2 center, float radius, int steps) {
		Path2D newCircle = new Path2D();
		for(int i=0;i<steps;i++) {
			float angle = ((1f*i)/(steps))*(2*Mathf.PI);
			Vector2 dir = new Vector2(Mathf.Cos(angle), Mathf.Sin(angle));
			newCircle.Add(center + (dir*radius));
		}
		newCircle.isClosed = true;
		return newCircle;
	}

	/// <summary>
	/// Subtracting negated half extents lists the corners as top-right, top-left, bottom-left,
	/// bottom-right: counterclockwise with y up.
	/// </summary>
	public static Path2D CreateRectangle(Vector2 center, float width, float height) {
		Path2D newRect = new Path2D();
		newRect.Add(center - new Vector2(-width/2,-height/2));
		newRect.Add(center - new Vector2(+width/2,-height/2));
		newRect.Add(center - new Vector2(+width/2,+height/2));
		newRect.Add(center - new Vector2(-width/2,+height/2));
		newRect.isClosed = true;
		return newRect;
	}
	
	/// <summary>
	/// Offsets every vertex through Offset. With fixOverlap, three passes then repair crossings:
	/// vertices whose offset spokes cross are merged and grouped, spokes crossing an offset or
	/// original edge are pulled back, and each group is averaged to one point.
	/// </summary>
	public static Path2D CreateOffset(Path2D path, float offset, bool fixOverlap = true) {
		Path2D offsetPath = new Path2D();
		for(int i=0;i<path.length;i++) {
			Vector2 key = path[i];
			Vector2 offsetKey = path.Offset(i,offset);
			// Caps the displacement at 3*|offset|: offset 1 at a 20° corner gives 1/sin 10° ≈
			// 5.76, which is capped to 3.
			if(Vector2.Distance(key,offsetKey) > Mathf.Abs(offset*3)) {
				float sign = offset / Mathf.Abs(offset);
				offsetKey = key + (offsetKey - key).normalized * Mathf.Abs(offset*3);
			}
			offsetPath.Add(offsetKey);
		}
		
		int length = path.length;
		List<int>[] connectedIdx = new List<int>[length];
		
		// Fix Overlaps
		if(fixOverlap) {
			int i,j;
			
			// init
			for(i=0;i<length;i++) { connectedIdx[i] = new List<int>(); }
			
			// detect intersection
			for(i=0; i<length; i++) {
				Vector2 keyA = path[i];
				Vector2 offsetA = offsetPath[i];
				for(j=0; j<length; j++) {
					if(j != i) {
						Vector2 keyB = path[j];
						Vector2 offsetB = offsetPath[j];
						Vector2 intersection = Vector2.zero;
						// Spoke i runs from path[i] to its offset point. offsetA is read once per
						// i, while offsetPath[j] reflects earlier merges, and each pair is tested
						// as both (i,j) and (j,i).
						if(LineIntersection(keyA,offsetA,keyB,offsetB,ref intersection)) {
							Vector2 centerPathVertex = (path[i]+path[j])*0.5f;
							Vector2 pointA = offsetPath[i];
							Vector2 pointB = offsetPath[j];
							Vector2 pointC = intersection;
							Vector2 centerOffsetVertex = (pointA + pointB + pointC) / 3;
							Vector2 vectorToCenter = centerOffsetVertex - centerPathVertex;
							// Both vertices share one point: the centroid of the two offset points
							// and the crossing, shifted away from the original vertices' midpoint
							// by a fifth of its shortfall from |offset|.
							offsetPath[i] = centerOffsetVertex + vectorToCenter.normalized * (Mathf.Abs(offset) - vectorToCenter.magnitude)*0.2f;
							offsetPath[j] = offsetPath[i];
							// keep track of the morph
							
							if(Vector2.Distance((keyA+offsetA)*0.5f,(keyB+offsetB)*0.5f) <= Mathf.Abs(offset)*1.5f) {
								if(!connectedIdx[i].Contains(i)) { connectedIdx[i].Add(i); }
								if(!connectedIdx[i].Contains(j)) { connectedIdx[i].Add(j); }
								if(!connectedIdx[j].Contains(i)) { connectedIdx[j].Add(i); }
								if(!connectedIdx[j].Contains(j)) { connectedIdx[j].Add(j); }
							}
						}
					}
				}
			}
			
			// inward offset
			for(i=0;i<length;i++) {
				// Shortens spoke i by 1% of |offset| at each end. keyA_ and offsetA_ stay fixed
				// for the whole j loop even when offsetPath[i] moves.
				float fillet = Mathf.Abs(offset)*0.01f;
				Vector2 keyA_ = path[i]+fillet*(offsetPath[i]-path[i]).normalized;
				Vector2 offsetA_ = offsetPath[i]+fillet*(path[i]-offsetPath[i]).normalized;
				
				// over set
				for(j=0;j<length;j++) {
					Vector2 pointA1 = offsetPath[j];
					Vector2 pointA2 = offsetPath[j+1];
					Vector2 intersection = Vector2.zero;
					if(LineIntersection(keyA_,offsetA_,pointA1,pointA2,ref intersection)) {
						// keyA_ plus (intersection - keyA_) is the intersection itself, so
						// offsetPath[i] lands fillet short of the crossing, toward keyA_.
						offsetPath[i] = keyA_+(intersection-keyA_) - (intersection-keyA_).normalized * fillet;
					}
					
					
					
					// over path
					pointA1 = path[j];
					pointA2 = path[j+1];
					intersection = Vector2.zero;
					if(LineIntersection(keyA_,offsetA_,pointA1,pointA2,ref intersection)) {
						// average
						offsetPath[i] = (offsetPath[i]+offsetPath[j]+intersection+intersection)/4;
						offsetPath[j] = offsetPath[i];
					}
				}
			}
			
			// smooth overlaps
			for(i=0;i<length;i++) {
				if(connectedIdx[i].Count > 0) {
					Vector2 avgOffset = Vector2.zero;
					List<int> identified = new List<int>();
					for(j=0; j<connectedIdx[i].Count; j++) { 
						int connectedIndex = connectedIdx[i][j];
						if(!identified.Contains(connectedIndex)) {
							identified.Add(connectedIndex);
							avgOffset += offsetPath[connectedIndex];
						}
					}
					// The Contains checks keep connectedIdx free of duplicates, so Count equals
					// the number of summed points. Later groups read points that earlier groups
					// have already averaged.
					avgOffset /= connectedIdx[i].Count;
					for(j=0; j<connectedIdx[i].Count; j++) {
						int connectedIndex = connectedIdx[i][j];
						offsetPath[connectedIndex] = avgOffset;
					}
				}
			}
		}
		
		offsetPath.isClosed = path.isClosed;
		return offsetPath;
	}
	
	/// <summary>
	/// Chamfers corners: each edge i to i+1 emits a point radius along from key and a point radius
	/// back from next. A point uses radius only if both edges at its vertex are at least 2*radius
	/// long, otherwise 0.01. Example: a square of side 10 with radius 1 gets points at 1 and 9
	/// along each side. Indices wrap, so the last vertex also emits points on the edge back to the
	/// first.
	/// </summary>
	public static Path2D CreateBevel(Path2D path, float radius, bool trimVertex = true) {
		radius = Mathf.Max(0.01f,radius);
		Path2D newPath = new Path2D();
		
		for(int i=0;i<path.length;i++) {
			Vector2 key = path[i];
			
			Vector2 prev = path[i-1];
			Vector2 next = path[i+1];
			Vector2 next2 = path[i+2];
			
			// Trim
			if(!trimVertex) { newPath.Add(key); }
			
			if(Vector2.Distance(key,prev) >= radius*2 && Vector2.Distance(key,next) >= radius*2) {
				newPath.Add(key + (next-key).normalized*radius);
			} else {
				newPath.Add(key + (next-key).normalized*0.01f);
			}
			
			if(Vector2.Distance(key,next) >= radius*2 && Vector2.Distance(next,next2) >= radius*2) {
				newPath.Add(next + (key-next).normalized*radius);
			} else {
				newPath.Add(next + (key-next).normalized*0.01f);
			}
		}
		
		newPath.isClosed = path.isClosed;
		return newPath;
	}
	
	/// <summary>
	/// Tests segments p1-p2 and p3-p4, endpoints included. Bounding boxes reject first. Then alpha
	/// = d/f and beta = e/f, the positions along each segment, must lie in [0,1], which is checked
	/// against f without dividing. Parallel segments (f = 0) return false. Example: (0,0)-(2,2)
	/// against (0,2)-(2,0) gives d = -4, f = -8, e = -4, so the intersection is (1,1).
	/// </summary>
	public static bool LineIntersection(Vector2 p1, Vector2 p2, Vector2 p3, Vector2 p4, ref Vector2 intersection) {
		float Ax, Bx, Cx, Ay, By, Cy, d, e, f, xLowerCap, xUpperCap, yLowerCap, yUpperCap;
		Ax = p2.x - p1.x; // direction of line a
		Ay = p2.y - p1.y; // ditto
		Bx = p3.x - p4.x; // direction of line b, reversed
		By = p3.y - p4.y; // ditto
		Cx = p1.x - p3.x; // Vector 
		Cy = p1.y - p3.y; // from point1 to point 3
		if ( Ax < 0) { // x bounds for segment 1
			xLowerCap = p2.x; 
			xUpperCap = p1.x; 
		} else { 
			xLowerCap = p1.x; 
			xUpperCap = p2.x; 
		}
		if(Bx > 0) { // accepting edge includes both bounds
			if(xUpperCap < p4.x || p3.x < xLowerCap) { return false; }
		} else { // same test with segment 2 reversed
			if(xUpperCap < p3.x || p4.x < xLowerCap) { return false; }
		}
		if(Ay < 0) { // y bounds for segment 1
			yLowerCap = p2.y; 
			yUpperCap = p1.y; 
		} else { 
			yLowerCap = p1.y; 
			yUpperCap = p2.y; 
		}
		if(By > 0) { // accepting edge includes both bounds
			if(yUpperCap < p4.y || p3.y < yLowerCap) { return false; }
		} else { // same test with segment 2 reversed
			if(yUpperCap < p3.y || p4.y < yLowerCap) { return false; }
		}
		d = By * Cx - Bx * Cy; // alpha numerator
		f = Ay * Bx - Ax * By; // both denominator
		// alpha tests
		if(f > 0) { 
			if(d < 0 || d > f) return false;
		} else {
			if(d > 0 || d < f) return false;
		}
		e = Ax * Cy - Ay * Cx; // beta numerator
		// beta tests
		if(f > 0) { 
			if(e < 0 || e > f) return false;
		} else {
			if(e > 0 || e < f) return false;
		}
		// along for the ride check
		if ( f != 0 ) { // non-parallel
			intersection.x = p1.x + ((d * Ax) / f);
			intersection.y = p1.y + ((d * Ay) / f);
			return true;
		}
		return false;
    }
	
	/// <summary>
	/// Each L pair becomes its own two-point path from the pen position, and each Q line becomes
	/// one sampled curve. Lines must start with M, L or Q and hold numbers separated by single
	/// spaces; other lines are ignored.
	/// </summary>
	public static Path2D[] ParseSvgStrokes(string svg, int curveSteps) {
		List<Path2D> strokes = new List<Path2D>();
		// trim
		svg = svg.Trim();
		
		// variables
		Dictionary<string,string> vars = SvgTools.GetVariables(svg);
		if(vars.ContainsKey("d")) {
			string[] dLines = vars["d"].Split(new string[]{"\n"},StringSplitOptions.None);
			Vector2 prev = Vector2.zero;
			Vector2 pos = Vector2.zero;
			Vector2 ctrl = Vector2.zero;
			int posIdx = 0;
			for(int i=0;i<dLines.Length;i++) {
				string line = dLines[i].Replace(" Z",string.Empty).Trim();
				if(line.IndexOf("M ") == 0) { // start
					string[] numbers = line.Replace("M ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					// float.Parse reads dot decimals whatever the culture, and throws on bad tokens or
					// doubled spaces.
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					if(data.Length == 2) {
						prev = new Vector2(data[0],-data[1]);
					}
				} else if(line.IndexOf("L ") == 0) { // draw point
					string[] numbers = line.Replace("L ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					if(data.Length % 2 == 0) {
						int wholeLength = Mathf.FloorToInt(((data.Length/2)));
						for(int j=0;j<wholeLength;j++) {
							pos = new Vector2(data[(j*2)],-data[(j*2)+1]);
							strokes.Add(new Path2D(prev,pos));
							prev = pos;
						}
					}
				} else if(line.IndexOf("Q ") == 0) {
					string[] numbers = line.Replace("Q ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					Path2D curve = new Path2D();
					// Each group of four numbers is passed as middle point, then end point, and
					// the pen moves to the second pair. A count that isn't a multiple of 4 still
					// adds an empty path.
					if(data.Length % 4 == 0) { // does have 4 floats in a row?
						int wholeLength = Mathf.FloorToInt(((data.Length/4)));
						for(int j=0;j<wholeLength;j++) {
							curve.Add(prev);
							pos = new Vector2(data[(j*4)],-data[(j*4)+1]);
							ctrl = new Vector2(data[(j*4)+2],-data[(j*4)+3]);
							for(int i2=0;i2<curveSteps+1;i2++) {
								float position = ((float)i2)/((float)curveSteps);
								curve.Add(GetCurvePosition(prev,pos,ctrl,position));
							}
							prev = ctrl;
						}
					}
					strokes.Add(curve);
				}
			}
		}
		
		return strokes.ToArray();
	}
	
	/// <summary>
	/// Evaluates a quadratic Bézier by interpolating A to B and B to C at p, then between those two
	/// points. Example: A (0,0), B (1,2), C (2,0), p 0.5 give AB (0.5,1), BC (1.5,1) and the result
	/// (1,1).
	/// </summary>
	private static Vector2 GetCurvePosition(Vector2 A,Vector2 B,Vector2 C,float p) {
		float distAB = Vector2.Distance(A,B);
		Vector2 AB = A + (B-A).normalized * (distAB*p);

		float distBC = Vector2.Distance(B,C);
		Vector2 BC = B + (C-B).normalized * (distBC*p);

		float distABBC = Vector2.Distance(AB,BC);
		Vector2 P = AB + (BC-AB).normalized * (distABBC*p);
			
		return P;
	}
	
	public static Path2D ParseSvgShape(string svg) {
		Path2D shape = new Path2D();
		// trim
		svg = svg.Trim();
		
		// variables
		Dictionary<string,string> vars = SvgTools.GetVariables(svg);
		if(vars.ContainsKey("d")) {
			string[] dLines = vars["d"].Split(new string[]{"\n"},StringSplitOptions.None);
			for(int i=0;i<dLines.Length;i++) {
				string line = dLines[i];
				line = line.Replace(" Z",string.Empty).Trim();
				if(line.IndexOf("M ") == 0) { // start
					string[] numbers = line.Replace("M ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					if(data.Length == 2) {
						shape.Add(new Vector2(data[0],-data[1]));
					}
				} else if(line.IndexOf("L ") == 0) { // draw point
					string[] numbers = line.Replace("L ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					if(data.Length % 2 == 0) {
						for(int j=0;j<Mathf.Floor((data.Length/2));j++) {
							shape.Add(new Vector2(data[(j*2)],-data[(j*2)+1]));
						}
					}
				}
			}
		}
		
		// More than three points are treated as a polygon: it is marked closed and its first point
		// is removed. Smaller results stay open with all their points.
		if(shape.length > 3) {
			shape.isClosed = true;
			shape.Remove(0);
		}
		return shape;
	}
		
	/// <summary>
	/// Each M line starts a new path and later L points go to the latest one, so an L line before
	/// any M finds no path and throws.
	/// </summary>
	public static Path2D[] ParseSvgShapes(string svg) {
		List<Path2D> shapes = new List<Path2D>();
		// trim
		svg = svg.Trim();
		
		// variables
		Dictionary<string,string> vars = SvgTools.GetVariables(svg);
		if(vars.ContainsKey("d")) {
			string[] dLines = vars["d"].Split(new string[]{"\n"},StringSplitOptions.None);
			for(int i=0;i<dLines.Length;i++) {
				string line = dLines[i];
				line = line.Replace(" Z",string.Empty).Trim();
				if(line.IndexOf("M ") == 0) { // start
					Path2D shape = new Path2D();
					shapes.Add(shape);
					string[] numbers = line.Replace("M ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					if(data.Length == 2) {
						shape.Add(new Vector2(data[0],-data[1]));
					}
				} else if(line.IndexOf("L ") == 0) { // draw point
					Path2D shape = shapes[shapes.Count-1];
					string[] numbers = line.Replace("L ",string.Empty).Split(new string[]{" "},StringSplitOptions.None);
					float[] data = Array.ConvertAll (numbers, s => float.Parse(s, CultureInfo.InvariantCulture));
					if(data.Length % 2 == 0) {
						for(int j=0;j<Mathf.Floor((data.Length/2));j++) {
							shape.Add(new Vector2(data[(j*2)],-data[(j*2)+1]));
						}
					}
				}
			}
		}
		
		foreach(Path2D shape in shapes) {
			if(Vector2.Distance(shape.points[0],shape.points[shape.length-1]) <= 0 ) {
				shape.Remove(shape.length-1);
			}
		}
		
		return shapes.ToArray();
	}
	
	/// <summary>
	/// Draws a red cube at offset, then each segment, plus the closing one when isClosed, coloured
	/// by its fraction along the path, with a short red normal at its midpoint.
	/// </summary>
	public void DrawGizmos(Vector3 offset, eAxis axis, Color color) {
		Gizmos.color = Color.red;
		Gizmos.DrawCube(offset, Vector3.one*0.2f);
		for(int i=0;i<(isClosed?length:length-1);i++) {
			Vector3 A = new Vector3();
			Vector3 B = new Vector3();
			if(axis == eAxis.xy) {
				A = offset + new Vector3(this[i].x,this[i].y);
				B = offset + new Vector3(this[i+1].x,this[i+1].y);
			} else if(axis == eAxis.xz) {
				A = offset + new Vector3(this[i].x,0,this[i].y);
				B = offset + new Vector3(this[i+1].x,0,this[i+1].y);
			}
			Vector3 center = A + (B-A) / 2;
			
			// line
			float delta = i / (float)(length-1);
			Gizmos.color = ExtentionsColor.GetUniqueColorId(delta);
			Gizmos.DrawLine(A,B);
			
			// normal
			Vector3 V = (B-A).normalized;
			// V crossed with V plus an axis equals V crossed with that axis: for V (1,0,0), the xy
			// normal is (0,-1,0) and the xz normal is (0,0,-1).
			Vector3 N = Vector3.one;
			if(axis == eAxis.xy) {
				N = Vector3.Cross(V,new Vector3(V.x,V.y,V.z+1)).normalized;
			} else if(axis == eAxis.xz) {
				N = Vector3.Cross(V,new Vector3(V.x,V.y-1,V.z)).normalized;
			}
			Gizmos.color = Color.red;
			Gizmos.DrawLine(center,center+N*0.2f);
		}
	}
}
