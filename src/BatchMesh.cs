/*
 * Groups meshes by material into combined meshes parented under one shared root GameObject. The
 * static Append finds the BatchMesh for a material, creating and registering one if none exists,
 * then the instance Append adds the mesh to that batch's newest child object. A new child with its
 * own empty mesh is started when the combined vertex count would pass 64000. The root is found by
 * name or created on first access, and Reset empties both registries and destroys the root with
 * every child under it.
 */
using UnityEngine;
using System.Collections.Generic;

public class BatchMesh{

	/// <summary>
	/// Counts the child objects created so far; the constructor always creates one, so index-1 is
	/// the slot of the newest mesh filter.
	/// </summary>
	int index = 0;
	public Material material;
	private List<MeshRenderer> meshRenderers;
	private List<MeshFilter> meshFilters;
	public List<GameObject> gameObjects;

	/// <summary>
	/// Parallel registry with listLookup: the material at listLookup[i] belongs to the batch at
	/// listBatch[i], so both must be added to and cleared together.
	/// </summary>
	private static List<BatchMesh> listBatch = new List<BatchMesh>();
	private static List<Material> listLookup = new List<Material>();
	public static string root = "root";
	private static Transform _transform;
	public BatchMesh(Material material) {
		this.material = material;
		gameObjects = new List<GameObject>();
		meshRenderers = new List<MeshRenderer>();
		meshFilters = new List<MeshFilter>();
		CreateNewMeshObject();
	}
	
	void CreateNewMeshObject() {
		GameObject go = new GameObject("["+index+"]"+material.name);
		go.transform.parent = BatchMesh.transform;
		gameObjects.Add(go);
		MeshRenderer mr = go.AddComponent<MeshRenderer>();
		mr.sharedMaterial = material;
		meshRenderers.Add(mr);
		MeshFilter mf = go.AddComponent<MeshFilter>();
		mf.sharedMesh = new Mesh();
		mf.sharedMesh.name = material.name+"_"+index.ToString();
		meshFilters.Add(mf);
		index++;
	}

	public void Append(Mesh mesh) {
		// Example: the current mesh holds 60000 vertices and the incoming mesh 5000, giving 65000
		// > 64000, so a fresh child is started. An incoming mesh alone over 64000 still goes whole
		// into one new child.
		if(mesh.vertices.Length + meshFilters[index-1].sharedMesh.vertices.Length > 64000){ // Mesh Vertex Count Limit 65535
			CreateNewMeshObject();
		}
		meshFilters[index-1].sharedMesh.AppendMesh(mesh);
	}

	public static Transform transform{
		get{
			// After Reset destroys the root, Unity's overloaded == reports the destroyed cached
			// Transform as null, so the next access finds or recreates the root.
			if(BatchMesh._transform == null){
				GameObject go = GameObject.Find(root);
				if(go == null){
					go = new GameObject(root);
				}
				BatchMesh._transform = go.transform;

			}
			return BatchMesh._transform;
		}
	}

	public static BatchMesh Append(Mesh mesh,Material material) {
		BatchMesh bm;
		// Linear search; IndexOf gives the position shared with listBatch.
		if(listLookup.Contains(material)){
			bm = listBatch[listLookup.IndexOf(material)];
		}else{
			bm = new BatchMesh(material);
			listBatch.Add(bm);
			listLookup.Add(material);
		}
		bm.Append(mesh);
		return bm;
	}

	public static void Reset(){
		BatchMesh.listBatch = new List<BatchMesh>();
		BatchMesh.listLookup = new List<Material>();
		GameObject root = GameObject.Find(BatchMesh.root);
		if(root != null){
			GameObject.DestroyImmediate(root);
		}

	}
}
