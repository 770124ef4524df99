/*
 * Drives a child path mesh builder as a plain line whose color and width are set through its
 * renderer and cap width. Initialise finds the builder and renderer, and SetColor, SetWidth and
 * Refresh each call it while the builder reference is still null, so any of them may run first.
 */
using UnityEngine;
using FluffyUnderware.Curvy;

public class LineSpline : CurvySpline
{
	public bool				FastInterpolation;

	SplinePathMeshBuilder	meshBuilder;
	MeshRenderer 			splineRenderer;

	public Material 		materialDottedLine;

	public void Initialise()
	{
		meshBuilder = GetComponentInChildren<SplinePathMeshBuilder>();
		splineRenderer = meshBuilder.GetComponent<MeshRenderer>();

		SetColor(Color.white);
		SetWidth(1f);
	}
	
	public void SetColor(Color c)
	{
		if (meshBuilder == null)
		{
			Initialise();
		}

		// The renderer's material color only changes in play mode; outside it, only the builder
		// lookup can happen here.
		if (Application.isPlaying)
		{
			splineRenderer.material.color = c;
		}
	}

	public void SetWidth(float width)
	{
		if (meshBuilder == null)
		{
			Initialise();
		}
		
		meshBuilder.CapWidth = width;
	}
	
	public override void Refresh(bool refreshLength, bool refreshOrientation, bool skipIfInitialized)
	{

		base.Refresh(refreshLength, refreshOrientation, skipIfInitialized);
		
		if (meshBuilder == null)
		{
			Initialise();
		}

		if (Segments == null || Segments.Count < 1)
			return;		
		
		float fLittleBit = 0.0001f;
	}

	public void SetAB(float A, float B)
	{
		// SetAB reads meshBuilder without the null check the other methods make, so one of them
		// must have run first.
		meshBuilder.FromTF = A;
		meshBuilder.ToTF = B;
		Refresh();
	}
}
