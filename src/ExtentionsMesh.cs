/*
 * Extension methods that edit a Mesh by reading one of its arrays, changing it, and assigning it
 * back, since Unity's mesh array properties return copies. They cover moving, rotating and scaling
 * vertices, flipping faces, filling vertex colors, and offsetting, scaling, rotating, aligning and
 * fitting UVs. AppendMesh concatenates one mesh's vertices, triangles, UVs and colors onto another
 * and is what BatchMesh uses to grow its combined meshes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public static class ExtentionsMesh {

	public static void OffsetVerts(this Mesh mesh,Vector3 offset) {
		Vector3[] verts = mesh.vertices;
			for (int i=0;i<verts.Length;i++) {
				verts[i]+=offset;
			}
			mesh.vertices = verts;
	}

	public static void RotateVerts(this Mesh mesh,Vector3 axis ,float angle) {
		Quaternion rot = Quaternion.AngleAxis(angle,axis);
		Vector3[] verts = mesh.vertices;
		for (int i=0;i<verts.Length;i++) {
			verts[i] = rot*verts[i];
		}
		mesh.vertices = verts;
	}

	public static void ScaleVerts(this Mesh mesh,Vector3 scale) {
		Vector3[] verts = mesh.vertices;
			for (int i=0;i<verts.Length;i++) {
				verts[i] = new Vector3(verts[i].x*scale.x,verts[i].y*scale.y,verts[i].z*scale.z);
			}
			mesh.vertices = verts;
	}

	/// <summary>
	/// Negating normals alone would leave the faces culled from the same side; swapping the first
	/// two indices of each triangle also reverses the winding, so the faces render from the other
	/// side.
	/// </summary>
	public static void FlipNormals(this Mesh mesh) {
		Vector3[] normals = mesh.normals;
		for (int i=0;i<normals.Length;i++) {
			normals[i]=-normals[i];
		}
		mesh.normals = normals;
		for (int subIdx=0;subIdx<mesh.subMeshCount;subIdx++) {
			int[] tris = mesh.GetTriangles(subIdx);
			for (int i=0;i<tris.Length;i+=3) {
				int temp = tris[i];
				tris[i] = tris[i+1];
				tris[i+1] = temp;
			}
			mesh.SetTriangles(tris,subIdx);
		}
	}
	
	public static void SetVertexColor(this Mesh mesh,Color color){
		if(mesh == null){
			return;
		}
		// Going through Color32 rounds each channel to 8 bits before it is stored back as Color.
		Color32 newColor = (Color32)color;
		Color[] colors = new Color[mesh.vertices.Length];
		for (int i = 0; i < colors.Length; i++) {
			colors[i] = newColor;
		}
		mesh.colors = colors;
	}
	

	public static void OffsetUV(this Mesh mesh,Vector2 offset) {
		Vector2[] uv = mesh.uv;
			for (int i=0;i<uv.Length;i++) {
				uv[i]+=offset;
			}
			mesh.uv = uv;
	}

	public static void ScaleUV(this Mesh mesh,Vector2 scale) {
		Vector2[] uv = mesh.uv;
			for (int i=0;i<uv.Length;i++) {
				uv[i] = new Vector2(uv[i].x*scale.x,uv[i].y*scale.y);
			}
			mesh.uv = uv;
	}

	/// <summary>
	/// Maps UVs assumed in 0..1 into the given rect: uv (0.5, 0.5) with rect x 0.25, y 0, width
	/// 0.5, height 0.5 becomes (0.5, 0.25).
	/// </summary>
	public static void SetUVSize(this Mesh mesh, Rect uvRect){
		Vector2[] uvs = mesh.uv;
		for (int i = 0; i < uvs.Length; i++) {
			uvs[i] = new Vector2(uvs[i].x * uvRect.width + uvRect.x,uvs[i].y * uvRect.height + uvRect.y);
		}
		mesh.uv = uvs;

	}

	
	/// <summary>
	/// Finds the outline edges of the UV layout, meaning edges used by one triangle only. It
	/// averages their angles after folding each into a quarter turn, then rotates all UVs about
	/// (0.5, 0.5) by the negative of that average, so the outline lines up with the UV axes.
	/// </summary>
	public   static void AlignUV(this Mesh mesh,bool doForceHorizontal = false) {
		int  edges= mesh.triangles.Length/3 ;
		List<Edge> allEdges = new List<Edge> ();
		List<int> edgeKeys = new List<int> ();
		List<int> duplicateEdges = new List<int> ();
		for (int i=0;i<edges;i++){
			for (int j=0;j<3;j++) {
				int ia = mesh.triangles[i*3+(j%3)];
				int ib = mesh.triangles[i*3+((j+1)%3)];
				Edge edge =new Edge(mesh.uv[ia],mesh.uv[ib]);
				// The Edge converts to its int key through the implicit operator; a key seen twice
				// marks an edge shared by two triangles, whatever its direction.
				if(edgeKeys.Contains(edge)){
					duplicateEdges.Add(edge);
				}
				edgeKeys.Add(edge);
				allEdges.Add(edge);
			}
		}
		List<string> test= new List<string>();
		float outeredgecounter=0;
		float angle=0;
		for (int i = 0; i < edgeKeys.Count; i++){
			if(! duplicateEdges.Contains(edgeKeys[i])){
				Edge ed = allEdges[i];
				// ed.angle lies in [-π, π], so adding 2π keeps the operand positive and % yields
				// [0, π/2). Example: 100° becomes 460° mod 90° = 10°, and Atan2 of its sine and
				// cosine leaves it at 10°.
				float rad2=(ed.angle+Mathf.PI*2) % (Mathf.PI/2);
				float rad3=Mathf.Atan2 (Mathf.Sin(rad2),Mathf.Cos(rad2));
				test.Add((rad3*Mathf.Rad2Deg).ToString());
				angle += rad3;
				outeredgecounter++;
			}
		}
		angle/=outeredgecounter;
		RotateUV (mesh, Vector2.one * (.5f), -angle);
		// Measures the extents of the vertex positions in x and y; if the shape is taller than
		// wide, the UVs get a further quarter turn.
		if (doForceHorizontal) {
			int vertCount= mesh.vertices.Length;
			Vector2 min= Vector2.zero;
			Vector2 max= Vector2.zero;
			for(int i=0;i< vertCount;++i){
				if(i==0){
					min= mesh.vertices[i];
					max=mesh.vertices[i];				
				}else{
					min.x=Mathf.Min(min.x,mesh.vertices[i].x);
					min.y=Mathf.Min(min.y,mesh.vertices[i].y);
					max.x=Mathf.Max(max.x,mesh.vertices[i].x);
					max.y=Mathf.Max(max.y,mesh.vertices[i].y);
				}          
			}
			if((max.y-min.y) > (max.x-min.x))	RotateUV (mesh, Vector2.one * .5f, Mathf.PI / 2);
		}
	}

	/// <summary>
	/// Each UV is turned into an angle and radius about origin, and radians is added to the angle.
	/// Example: uv (1, 0.5) about (0.5, 0.5) by π/2 becomes (0.5, 1).
	/// </summary>
	public static void RotateUV(this Mesh mesh, Vector2 origin,float radians) {
		Vector2[] uvs = mesh.uv;
		for (int i = 0; i < uvs.Length; i++) {
			float quota = uvs[i].x - origin.x;
			float rest =uvs[i].y-origin.y;
			//expensive operation below 
			float angle=Mathf.Atan2(rest,quota);
			float radius = Vector2.Distance(origin,uvs[i]);
			uvs[i] = new Vector2(origin.x + (Mathf.Cos (angle+radians) * radius), origin.y + (Mathf.Sin (angle+radians) * radius));
		}		
		mesh.uv = uvs;
	}

	/// <summary>
	/// Only an axis whose UV range spills outside bounds is rescaled, linearly mapping its min to
	/// the bound's min and its max to the bound's max; an axis already inside is left unchanged.
	/// Example: x range [-1, 1] into bounds x [0, 1] sends -1 to 0 and 0 to 0.5.
	/// </summary>
	public static void FitUV(this Mesh mesh,Rect bounds) {
		Vector2 minUV= Vector2.zero ;
		Vector2 maxUV= Vector2.zero ;
		Vector2[] uv = mesh.uv;
		for(int i=0;i<uv.Length;++i){
			if(i==0){
				minUV = new Vector2(uv[i].x,uv[i].y);
				maxUV = new Vector2(uv[i].x,uv[i].y);
			}else{
			maxUV.x=Mathf.Max(uv[i].x,maxUV.x);
			maxUV.y=Mathf.Max(uv[i].y,maxUV.y);
			minUV.x=Mathf.Min(uv[i].x,minUV.x);
			minUV.y=Mathf.Min(uv[i].y,minUV.y);
			}
		}
		for(int i=0;i<uv.Length;++i){
			//outerbounds
			if(minUV.x<bounds.xMin || maxUV.x > bounds.xMax){
				float x = (uv[i].x -minUV.x)/(maxUV.x-minUV.x);
				uv[i].x = bounds.xMin+ x *bounds.width;
			}
			if(minUV.y<bounds.yMin|| maxUV.y > bounds.yMax){
				float y = (uv[i].y -minUV.y)/(maxUV.y-minUV.y);
						uv[i].y = bounds.yMin+ y *bounds.height;
				
			}

		}
		mesh.uv = uv;
	}

	public class Edge {
		public Vector2 A;
		public Vector2 B;
		public Edge(Vector2 A,Vector2 B){
			this.A = A;
			this.B = B;
		}
		public float angle{
			get{ return Mathf.Atan2 (this.B.y - this.A.y, this.B.x - this.A.x);}
		}
		/// <summary>
		/// Key taken from the edge midpoint floored to thousandths: midpoint (0.25, 0.5) gives x
		/// 250, y 500, key 500250. Both directions of an edge share a midpoint and so a key.
		/// </summary>
		public static implicit operator int(Edge edge){
			Vector2 center = edge.A + (edge.B - edge.A) / 2;
			int x = Mathf.FloorToInt (center.x * 1000);
			int y = Mathf.FloorToInt (center.y * 1000);
			return (y*1000) + x ;
		}
	}

	/// <summary>
	/// Only vertices, triangles, UVs and colors are taken; normals are rebuilt by the overload
	/// below.
	/// </summary>
	public static void AppendMesh(this Mesh mesh,Mesh meshAppend) {
		AppendMesh(mesh, meshAppend.vertices, meshAppend.triangles, meshAppend.uv, meshAppend.colors);
	}

	public static void AppendMesh(this Mesh mesh,Vector3[] verts,int[] tris,Vector2[] uv = null,Color[] colors = null) {
		// Shifts the incoming indices past the existing vertices, changing the passed array in
		// place. Example: with 4 vertices already present, triangle 0,1,2 becomes 4,5,6.
		for (int i=0;i<tris.Length;i++) {
			tris[i] += mesh.vertices.Length;
		}

		if(uv == null){
			uv = new Vector2[0];
		}
		if(colors == null){
			colors = new Color[0];
		}
		// Clears triangles on an empty mesh so the concatenation below starts from zero indices.
		if(mesh.vertexCount == 0){
			mesh.triangles = new int[0];
		}
		
		Vector3[] newVerts = new Vector3[verts.Length+mesh.vertices.Length];
		mesh.vertices.CopyTo(newVerts,0);
		verts.CopyTo(newVerts,mesh.vertices.Length);

		int[] newTris = new int[tris.Length+mesh.triangles.Length];
		mesh.triangles.CopyTo(newTris,0);
		tris.CopyTo(newTris,mesh.triangles.Length);

		Vector2[] newUV = new Vector2[uv.Length+mesh.uv.Length];
		mesh.uv.CopyTo(newUV,0);
		uv.CopyTo(newUV,mesh.uv.Length);


		Color[] newColors = new Color[colors.Length+mesh.colors.Length];
		mesh.colors.CopyTo(newColors,0);
		colors.CopyTo(newColors,mesh.colors.Length);

		// Every normal, old and new, is reset to Vector3.up.
		Vector3[] newNormals = new Vector3[newVerts.Length];
		for (int i = 0; i < newNormals.Length; i++) {
			newNormals[i] = Vector3.up;
		}

		mesh.vertices = newVerts;
		mesh.triangles = newTris;
		mesh.uv = newUV;
		// Colors are written only when the incoming mesh had some and the combined count equals
		// the vertex count; otherwise the mesh keeps its current colors.
		if(colors.Length>0	&&	newColors.Length ==  newVerts.Length)mesh.colors = newColors;
		mesh.normals = newNormals;
	}
}
