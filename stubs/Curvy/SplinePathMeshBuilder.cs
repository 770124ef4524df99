// Stand-in for Curvy's SplinePathMeshBuilder: keeps the mesh settings src sets; builds no mesh (rendering only).
using UnityEngine;

public class SplinePathMeshBuilder : MonoBehaviour
{
	public enum MeshUV { StretchSpline, StretchSegment, Absolute }
	public MeshUV UV;
	public float UVParameter = 1f, CapWidth = 1f, FromTF, ToTF = 1f;

	protected virtual void Awake()
	{
		if (GetComponent<MeshFilter>() == null) gameObject.AddComponent<MeshFilter>();
		if (GetComponent<MeshRenderer>() == null) gameObject.AddComponent<MeshRenderer>();
	}
}
