/*
 * Builds Unity meshes from 2D paths whose x and y become world x and z, with heights taken from
 * downward physics raycasts so the geometry follows the colliders below. Extrude, Rails and Stroke
 * place two vertices per path point, set U from accumulated distance, then join each neighbouring
 * pair of columns with two triangles. Inset and the profile overload of Rails both build their
 * meshes through the two-path Rails. Fill triangulates a polygon by ear clipping through
 * Fill_GetTriangles, Fill_Snip and Fill_InsideTriangle. RecalculateNormals uses VertexKey and
 * VertexEntry to smooth normals across vertices that share a rounded position.
 */
using UnityEngine;
using System.Collections.Generic;

public class Path2DMesh {

	/// <summary>
	/// Dictionary key that rounds a position to a fixed grid, so vertices that differ only by float
	/// noise compare equal.
	/// </summary>
	private struct VertexKey {
		/// <summary>
		/// Scale applied before rounding, which gives a grid step of 0.00001 units: x = 1.234564
		/// becomes 123456.4, which rounds to 123456.
		/// </summary>
		private const int Tolerance = 100000;
		
		private readonly long _x;
		private readonly long _y;
		private readonly long _z;

		public VertexKey(Vector3 position) {
			_x = (long) (Mathf.Round(position.x * Tolerance));
			_y = (long) (Mathf.Round(position.y * Tolerance));
			_z = (long) (Mathf.Round(position.z * Tolerance));
		}
		
		/// <summary>
		/// Compares all three rounded components; the unboxing cast assumes obj is a VertexKey.
		/// </summary>
		public override bool Equals(object obj) {
			var key = (VertexKey) obj;
			return _x == key._x && _y == key._y && _z == key._z;
		}

		public override int GetHashCode() {
			// Mixes the three components with different multipliers, so swapped coordinates such
			// as (1,2,0) and (2,1,0) usually hash differently.
			long hash = _x * 7L ^ _y * 13L ^ _z * 27L;
			return hash.GetHashCode();
		}
	}

	/// <summary>
	/// Growable parallel lists of (vertex index, triangle index) pairs for one rounded position;
	/// entry k of both arrays describes the same corner.
	/// </summary>
	private sealed class VertexEntry {
		private int _reserved = 4;
		private int _count;

		public int[] TriangleIndex = new int[4];
		public int[] VertexIndex = new int[4];

		public int Count => _count;

		/// <summary>
		/// When the arrays are full, both are doubled together (4, 8, 16…) so the two arrays keep
		/// the same length.
		/// </summary>
		public void Add(int vertIndex, int triIndex) {
			if (_reserved == _count) {
				_reserved *= 2;
				System.Array.Resize(ref TriangleIndex, _reserved);
				System.Array.Resize(ref VertexIndex, _reserved);
			}

			TriangleIndex[_count] = triIndex;
			VertexIndex[_count] = vertIndex;
			_count++;
		}
	}

	/// <summary>
	/// Casts straight down from 1000 units above pos for up to 10000 units and returns the hit
	/// height, or 0 when nothing is hit.
	/// </summary>
	public static float RaycastHeight(Vector3 pos) {
		float height = 0.0f;
		
		RaycastHit hitInfo;
		if (Physics.Raycast(new Ray(pos + new Vector3(0, 1000, 0), -Vector3.up), out hitInfo, 10000.0f)) {
			height = hitInfo.point.y;
		}

		return height;
	}

	/// <summary>
	/// Builds a vertical wall along the path: one vertex on the ground and one offset higher or
	/// lower at each point.
	/// </summary>
	public static Mesh Extrude(Path2D path2D, float offset, float uvSizeLength) {
		Path2D path2DC = path2D.Clone();
		// A negative offset puts the top row below the ground row; reversing the path flips the
		// winding so the wall still faces the same side.
		if (offset < 0) {
			path2DC.Reverse();
		}
		path2DC.isClosed = true;
		int i;
		// For a path of length 4 this gives 4 quads = 24 indices and (4+1)*2 = 10 vertices,
		// because the point at index length is visited as well.
		int[] triangles = new int[(path2DC.length - 1 + 1) * 2 * 3];
		Vector3[] vertices = new Vector3[(path2DC.length + 1) * 2];

		for (i = 0; i < path2DC.length + 1; i++) {
			float h = RaycastHeight(new Vector3(path2DC[i].x, 0, path2DC[i].y));
			// Even slots hold the ground vertex and odd slots the raised one; A/C and B/D below
			// depend on this layout.
			vertices[0 + i * 2] = new Vector3(path2DC[i].x, h, path2DC[i].y);
			vertices[1 + i * 2] = new Vector3(path2DC[i].x, h + offset, path2DC[i].y);
		}
		
		Vector2[] uvs = new Vector2[vertices.Length];
		float trAcu = 0;
		for (i = 0; i < path2DC.length + 1; i++) {
			// U is the distance walked along the ground row so far, divided by uvSizeLength; V is
			// 1 on the ground and 0 at the offset row.
			uvs[0 + i * 2] =  new Vector2(trAcu, 1 * uvSizeLength) * (1 / uvSizeLength);
			uvs[1 + i * 2] = new Vector2(trAcu, 0 * uvSizeLength) * (1 / uvSizeLength);
			// On the last column the modulo wraps the index to 0, but that distance is added only
			// after the last UV has been written.
			trAcu += Vector3.Distance(vertices[0 + i * 2], vertices[((i + 1) * 2) % vertices.Length]);
		}

		for (i = 0; i < path2DC.length - 1 + 1; i++) {
			int A = i * 2;
			int B = i * 2 + 1;
			int C = (i + 1) * 2;
			int D = (i + 1) * 2 + 1;
			int T = (i * 2) * 3;
			
			// Each quad between columns i and i+1 becomes the triangles (C,A,B) and (D,C,B).
			triangles[T + 0] = C;
			triangles[T + 1] = A;
			triangles[T + 2] = B;
			
			triangles[T + 3] = D;
			triangles[T + 4] = C;
			triangles[T + 5] = B;
		}

		Mesh mesh = new Mesh();
		mesh.vertices = vertices;
		mesh.triangles = triangles;
		mesh.uv = uvs;

		return mesh;
	}

	public static Mesh Loft(Path2D pathA , Path2D pathB , Path2D profile, float uvSizeLength) {
		return null;
	}
	
	/// <summary>
	/// Sweeps a cross-section along the path: each consecutive pair of profile points gives one
	/// strip, with x as the sideways offset and y as the height.
	/// </summary>
	public static Mesh Rails(Path2D path, Path2D profile, float uvSizeLength) {
		Mesh mesh = new Mesh();

		for (int i = 0; i < profile.length - 1; i++) {
			Vector2 segA = profile[i];
			Vector2 segB = profile[i + 1];

			var pathA = Path2D.CreateOffset(path, segA.x, false);
			var pathB = Path2D.CreateOffset(path, segB.x, false);

			// Each strip is built separately and appended into the single result mesh.
			ExtentionsMesh.AppendMesh(mesh, Rails(pathA, pathB, segA.y, segB.y, uvSizeLength));
		}
		return mesh;
	}

	/// <summary>
	/// Joins two paths of equal length point by point into a strip: vertices from pathA at height
	/// yA and from pathB at height yB, both added to the ground height.
	/// </summary>
	public static Mesh Rails(Path2D pathA , Path2D pathB, float yA, float yB, float uvSizeLength) {
		if (pathA.length != pathB.length) {
			Debug.LogError("Both paths must have the same length");
			return null;
		}

		// Reversing both paths when yA < yB flips the triangle winding, so upward and downward
		// strips face consistently.
		if (yA < yB) {
			pathA = pathA.Clone();
			pathB = pathB.Clone();
			pathA.Reverse();
			pathB.Reverse();
		}
			
		int i;
		int[] triangles = new int[(pathA.length - 1 + 1) * 2 * 3];
		Vector3[] vertices = new Vector3[(pathA.length + 1) * 2];
		
		for (i = 0; i < pathA.length + 1; i++) {
			float h = RaycastHeight(new Vector3(pathA[i].x, 0, pathA[i].y));
			vertices[0 + i * 2] = new Vector3(pathA[i].x, yA + h, pathA[i].y);
			h = RaycastHeight(new Vector3(pathB[i].x, 0, pathB[i].y));
			vertices[1 + i * 2] = new Vector3(pathB[i].x, yB + h, pathB[i].y);
		}
		
		Vector2[] uvs = new Vector2[vertices.Length];
		float trAcu = 0;
		for (i = 0; i < pathA.length + 1; i++) {
			float inverseUvSize = (1 / uvSizeLength);
			uvs[0 + i * 2] =  new Vector2(trAcu, 0 + uvSizeLength) * inverseUvSize;
			uvs[1 + i * 2] = new Vector2(trAcu, 0) * inverseUvSize;
			// U accumulates distance along the pathB row (odd vertices), so texture length follows
			// the second rail.
			trAcu += Vector3.Distance(vertices[1 + i * 2], vertices[((i + 1) * 2 + 1) % vertices.Length]);
		}

		for (i = 0; i <pathA.length  - 1 + 1; i++) {
			int A = i * 2;
			int B = i * 2 + 1;
			int C = (i + 1) * 2;
			int D = (i + 1) * 2 + 1;
			int T = (i * 2) * 3;
			
			// Each quad between columns i and i+1 becomes the triangles (B,A,C) and (B,C,D).
			triangles[T + 0] = B;
			triangles[T + 1] = A;
			triangles[T + 2] = C;

			triangles[T + 3] = B;
			triangles[T + 4] = C;
			triangles[T + 5] = D;
		}
		
		Mesh mesh = new Mesh();
		mesh.vertices = vertices;
		mesh.triangles = triangles;
		mesh.uv = uvs;
		
		return mesh;
	}

	/// <summary>
	/// Builds a flat ground-level band between the path and its offset copy; the sign of offset
	/// decides which path is used as pathA so the two-path Rails winds the band consistently.
	/// </summary>
	public static Mesh Inset(Path2D path2D, float offset, float uvSizeLength) {
		Path2D pathA;
		Path2D pathB;

		if (offset > 0) {
			pathB = Path2D.CreateOffset(path2D, offset, true);
			pathA = path2D;
		} else {
			pathB = path2D;
			pathA = Path2D.CreateOffset(path2D, offset, true);
		}
		
		return Rails(pathA, pathB, 0, 0, uvSizeLength);
	}

	/// <summary>
	/// Ribbon along an open path: two vertices per point, placed thickness units to either side,
	/// with length-1 quads between them.
	/// </summary>
	public static Mesh Stroke(Path2D path2D, float thickness, float textureLength) {
		int i;
		int[] triangles = new int[(path2D.length - 1) * 2 * 3];
		Vector3[] vertices = new Vector3[path2D.length * 2];
		
		for (i = 0; i < path2D.length; i++) {
			int a = (i + 0) % path2D.length;
			// Each point looks toward the next point, and the last point looks back at the
			// previous one; a single-point path looks at itself.
			int b = (i == path2D.length - 1 && i > 0) ? i - 1 : (i + 1) % path2D.length;
			Vector3 start = new Vector3(path2D[a].x, 0, path2D[a].y);
			// The y of 4 is kept only when the raycast misses.
			Vector3 end = new Vector3(path2D[b].x, 4, path2D[b].y);


			RaycastHit hitInfo;
			if (Physics.Raycast(new Ray(start + new Vector3(0, 1000, 0), -Vector3.up), out hitInfo, 10000.0f)) {
				start.y = hitInfo.point.y;
			}
			if (Physics.Raycast(new Ray(end + new Vector3(0, 1000, 0), -Vector3.up), out hitInfo, 10000.0f)) {
				end.y = hitInfo.point.y;
			}


			Vector3 forward = (end - start).normalized;
			// Cross(forward, forward + up) equals Cross(forward, up) because Cross(forward,
			// forward) is zero, so P is perpendicular to both the direction of travel and world
			// up.
			Vector3 P = Vector3.Cross(forward, forward + Vector3.up).normalized;
			// The last point has no next point. b is the previous point, so the direction points
			// backward along the last segment, and P is negated.
			if (i == path2D.length - 1) {
				P *= -1;
			}
			
			vertices[(i * 2) + 0] = start + P * -thickness;
			vertices[(i * 2) + 1] = start + P * thickness;
		}
		
		Vector2[] uvs = new Vector2[vertices.Length];
		float trAcu = 0;
		for (i = 0; i < path2D.length; i++) {
			uvs[(i * 2) + 0] =  new Vector2(trAcu, 0) * (1 / textureLength);
			uvs[(i * 2) + 1] = new Vector2(trAcu, 1 * textureLength) * (1 / textureLength);
			// The Vector2 points become Vector3 with z = 0, so U is based on flat path length and
			// ignores terrain height.
			trAcu += Vector3.Distance(path2D[i], path2D[(i + 1) % path2D.length]);
		}

		for (i = 0; i < path2D.length - 1; i++) {
			int A = i * 2;
			int B = i * 2 + 1;
			int C = (i + 1) * 2;
			int D = (i + 1) * 2 + 1;
			int T = (i * 2) * 3;
			
			// Each quad becomes the triangles (A,D,C) and (A,B,D).
			triangles[T + 0] = A;
			triangles[T + 1] = D;
			triangles[T + 2] = C;
			
			triangles[T + 3] = A;
			triangles[T + 4] = B;
			triangles[T + 5] = D;

		}
		
		Mesh mesh = new Mesh();
		mesh.vertices = vertices;
		mesh.triangles = triangles;
		mesh.uv = uvs;
		
		return mesh;
	}

	/// <summary>
	/// Splits every edge, including the closing edge from the last point back to the first, into z
	/// = 10 equal pieces, each returned as its own quad mesh.
	/// </summary>
	public static Mesh[] DividedStroke(Path2D path2D, float thickness, float textureLength) {
		int z = 10;
		List<Mesh> list = new List<Mesh>();
		for (int i = 0; i < path2D.length; i++) {
			int a = (i + 0) % path2D.length;
			int b = (i + 1) % path2D.length;
			Vector3 start = new Vector3(path2D[a].x, 0, path2D[a].y);
			Vector3 end = new Vector3(path2D[b].x, 0, path2D[b].y);
			float total = Vector3.Distance(start, end);
			float D = total / z;

			Vector3 forward = (end - start).normalized;
			
			for (int j = 0; j < z; j++) {
				Vector3 jStart = start + forward * (D * j);
				Vector3 jEnd = start + forward * (D * (j + 1));

				// Passing textureLength*z with the full edge length makes each piece span U =
				// total / (10*textureLength) = D / textureLength; for an edge of 20 with
				// textureLength 2 that is 1.
				list.Add(DividedStokeSection(jStart, jEnd, thickness, textureLength * z, total, z));
			}
		}				
		return list.ToArray();
	}

	/// <summary>
	/// Builds one quad from A to B after dropping both ends onto the ground, with side offsets
	/// worked out as in Stroke.
	/// </summary>
	public static Mesh DividedStokeSection(Vector3 A, Vector3 B, float thickness, float textureLength, float strokeDistance, int sections) {
		int[] triangles = new int[6];
		Vector3[] vertices = new Vector3[4];

		RaycastHit hitInfo;
		if (Physics.Raycast(new Ray(A + new Vector3(0, 1000, 0), -Vector3.up), out hitInfo, 10000.0f)) {
			A.y = hitInfo.point.y;
		}
		if (Physics.Raycast(new Ray(B + new Vector3(0, 1000, 0), -Vector3.up), out hitInfo, 10000.0f)) {
			B.y = hitInfo.point.y;
		}


		Vector3 forward = (B - A).normalized;
		Vector3 P = Vector3.Cross(forward, forward + Vector3.up).normalized;
		
		vertices[0] = A + P * -thickness;
		vertices[1] = A + P * thickness;
		vertices[2] = B + P * -thickness;
		vertices[3] = B + P * thickness;

		Vector2[] uvs = new Vector2[vertices.Length];
		float trAcu = 0;

		float inverseTextureLength = (1 / textureLength);

		uvs[0] = new Vector2(trAcu, 0) * inverseTextureLength;
		uvs[1] = new Vector2(trAcu, 1 * textureLength) * inverseTextureLength;
	
		trAcu += strokeDistance;

		uvs[2] = new Vector2(trAcu, 0) * inverseTextureLength;
		uvs[3] = new Vector2(trAcu, 1 * textureLength) * inverseTextureLength;

		triangles[0] = 0;
		triangles[1] = 3;
		triangles[2] = 2;
		
		triangles[3] = 0;
		triangles[4] = 1;
		triangles[5] = 3;

		Mesh mesh = new Mesh();
		mesh.vertices = vertices;
		mesh.triangles = triangles;
		mesh.uv = uvs;
		
		return mesh;
	}

	/// <summary>
	/// Flat-projected polygon mesh: one vertex per path point at ground height, triangles from ear
	/// clipping, and planar UVs of x/uvSize and y/uvSize.
	/// </summary>
	public static Mesh Fill(Path2D path2D, float uvSize) {
		int i;
		int[] triangles = Fill_GetTriangles(path2D);
		Vector3[] vertices = new Vector3[path2D.length];
		for (i = 0; i < vertices.Length; i++) {
			vertices[i] = new Vector3(path2D[i].x, RaycastHeight(new Vector3(path2D[i].x, 0, path2D[i].y)), path2D[i].y);
		}
		
		Vector2[] uvs = new Vector2[vertices.Length];
		for (i = 0; i < uvs.Length; i++) {
			uvs[i] =   new Vector2(path2D[i].x, path2D[i].y) * (1 / uvSize);
		}
		
		Mesh mesh = new Mesh();
		mesh.vertices = vertices;
		mesh.triangles = triangles;
		mesh.uv = uvs;
		
		return mesh;
	}
	
	/// <summary>
	/// Ear-clipping triangulation that returns indices into path2D, or an empty array for fewer
	/// than 3 points.
	/// </summary>
	private static int[] Fill_GetTriangles(Path2D path2D) {
		List<int> triangles = new List<int>();
		
		var vertexCount = path2D.length;
		
		if (vertexCount < 3) { 
			return triangles.ToArray();
		}
		
		float area = 0;
		int q = vertexCount - 1;
		// Shoelace sum: positive area means the points run counter-clockwise, and clockwise input
		// is read in reverse so V is always counter-clockwise.
		for (int p = 0; p < vertexCount; q = p++) {
			Vector2 pval = path2D[q];
			Vector2 qval = path2D[p];
			area += pval.x * qval.y - qval.x * pval.y;
		}
		area *= 0.5f;
		
		var V = new int[vertexCount];
		if (area > 0) {
			for (int v = 0; v < vertexCount; v++) {
				V[v] = v;
			}
		}
		else {
			for (int v = 0; v < vertexCount; v++) {
				V[v] = (vertexCount - 1) - v;
			}
		}
		
		int n = vertexCount;
		int count = 2 * n;
		int u = n - 1;
		// V holds the remaining polygon's n indices; u steps around it and each found ear removes
		// its middle vertex.
		while (n > 2) {
			// If 2n tries pass without finding an ear, the triangles found so far are returned.
			if (0 >= (count--)) {
				return triangles.ToArray();
			}
			
			int v = u;
			if (n <= v) v = 0;
			u = v + 1;
			if (n <= u) u = 0;			
			int w = u + 1;
			if (n <= w) w = 0;
			
			// Tests the corner (v, u, w), where u is the middle point.
			if (Fill_Snip(path2D, v, u, w, n, V)) {
				int a = V[v];
				int b = V[u];
				int c = V[w];

				triangles.Add(a);
				triangles.Add(b);
				triangles.Add(c);
				
				// Shifts the rest of V left over slot u, removing the clipped vertex.
				int index = u;
				for (int j = u + 1; j < n; j++) {
					V[index] = V[j]; 
					index++;
				}
				
				n--;
				count = 2 * n;
			}
		}
		
		// Reversing the index list turns the counter-clockwise triangles into the opposite
		// winding.
		triangles.Reverse();
		
		return triangles.ToArray();
	}
	
	/// <summary>
	/// True when the corner at V[u], V[v], V[w] is an ear: convex and with no other remaining
	/// vertex inside or on it.
	/// </summary>
	private static bool Fill_Snip(Path2D path2D, int u, int v, int w, int n, int[] V) {
		int p;
		
		Vector2 A = path2D[V[u]];
		Vector2 B = path2D[V[v]];
		Vector2 C = path2D[V[w]];
		
		// Cross product of (B-A) and (C-A); zero or negative means a reflex or collinear corner.
		// For A(0,0), B(1,0), C(0,1) it is 1, so the corner is convex.
		if ( Mathf.Epsilon > (((B.x - A.x) * (C.y - A.y)) - ((B.y - A.y) * (C.x - A.x))) ) {
			return false;
		}
		
		for (p = 0; p < n; p++) {
			if ( (p == u) || (p == v) || (p == w) ) {
				continue;
			}
			
			Vector2 P = path2D[V[p]];
			
			if (Fill_InsideTriangle(A, B, C, P)) {
				return false;
			}
		}
		return true;
	}
	
	/// <summary>
	/// For a counter-clockwise triangle, P is inside when it lies on the left of or on every edge,
	/// so points on an edge count as inside.
	/// </summary>
	private static bool Fill_InsideTriangle(Vector2 A, Vector2 B, Vector2 C, Vector2 P) {
		float ax = C.x - B.x;
		float ay = C.y - B.y;
		float bx = A.x - C.x;
		float by = A.y - C.y;
		float cx = B.x - A.x;
		float cy = B.y - A.y;
		float apx = P.x - A.x;
		float apy = P.y - A.y;
		float bpx = P.x - B.x;
		float bpy = P.y - B.y;
		float cpx = P.x - C.x;
		float cpy = P.y - C.y;
		
		float aCROSSbp = ax * bpy - ay * bpx;
		float cCROSSap = cx * apy - cy * apx;
		float bCROSScp = bx * cpy - by * cpx;

		return ((aCROSSbp >= 0.0f) && (bCROSScp >= 0.0f) && (cCROSSap >= 0.0f));
	}

	/// <summary>
	/// Smooths normals: each vertex adds up the normals of its own triangles plus those of other
	/// triangles at the same rounded position whose face normals lie within angle degrees.
	/// </summary>
	private static void RecalculateNormals(Mesh mesh, float angle) {
		var triangles = mesh.GetTriangles(0);
		var vertices = mesh.vertices;

		var triNormals = new Vector3[triangles.Length / 3];
		var normals = new Vector3[vertices.Length];

		angle *= Mathf.Deg2Rad;
		
		// Groups triangle corners by rounded position, so split vertices at a seam end up in the
		// same entry.
		var dictionary = new Dictionary<VertexKey, VertexEntry>(vertices.Length);

		for (int i = 0; i < triangles.Length; i += 3) {
			int i1 = triangles[i];
			int i2 = triangles[i + 1];
			int i3 = triangles[i + 2];
			
			var p1 = vertices[i2] - vertices[i1];
			var p2 = vertices[i3] - vertices[i1];
			var normal = Vector3.Cross(p1, p2).normalized;
			int triIndex = i / 3;
			triNormals[triIndex] = normal;

			VertexEntry entry;
			if (!dictionary.TryGetValue(new VertexKey(vertices[i1]), out entry)) {
				entry = new VertexEntry();
				dictionary.Add(new VertexKey(vertices[i1]), entry);
			}
			entry.Add(i1, triIndex);
			
			if (!dictionary.TryGetValue(new VertexKey(vertices[i2]), out entry)) {
				entry = new VertexEntry();
				dictionary.Add(new VertexKey(vertices[i2]), entry);
			}
			entry.Add(i2, triIndex);

			if (!dictionary.TryGetValue(new VertexKey(vertices[i3]), out entry)) {
				entry = new VertexEntry();
				dictionary.Add(new VertexKey(vertices[i3]), entry);
			}
			entry.Add(i3, triIndex);
		}

		foreach (var vertEntry in dictionary.Values) {
			for (int i = 0; i < vertEntry.Count; ++i) {
				var sum = new Vector3();
				for (int j = 0; j < vertEntry.Count; ++j) {
					// Triangles that use the same vertex index are always included, whatever their
					// angle.
					if (vertEntry.VertexIndex[i] == vertEntry.VertexIndex[j]) {
						sum += triNormals[vertEntry.TriangleIndex[j]];
					} else {
						float dot = Vector3.Dot(triNormals[vertEntry.TriangleIndex[i]], triNormals[vertEntry.TriangleIndex[j]]);

						// Clamping keeps Acos away from NaN when rounding pushes the dot product
						// slightly past ±1.
						dot = Mathf.Clamp(dot, -0.99999f, 0.99999f);
						float acos = Mathf.Acos(dot);
						if (acos <= angle) {
							sum += triNormals[vertEntry.TriangleIndex[j]];
						}
					}
					
				}
			
				// A vertex index that appears in several triangles is written once per appearance,
				// so the last sum computed for it is kept.
				normals[vertEntry.VertexIndex[i]]  = sum.normalized;
			}
		}
		mesh.normals = normals;
	}
}
