using UnityEngine;
using FluffyUnderware.Curvy;

/// <summary>
/// Example spline using the SplinePathMeshBuilder to generate a mesh along the spline
/// </summary>
public class ArrowSpline : CurvySpline
{
	public bool FastInterpolation;
	
    // the mesh builder component for the main section of the arrow
	SplinePathMeshBuilder meshBuilder;

    // these transform reference the head and tail of the arrow
	[SerializeField]
    Transform headTransform;
	[SerializeField]
    Transform tailTransform;
	
    // these mesh renderers will be used to change the color of the head and tail
	MeshRenderer splineRenderer;
	MeshRenderer headRenderer;
	MeshRenderer tailRenderer;

    /// <summary>
    /// Assemble all required components for use by the arrow spline
    /// </summary>
	public void Initialise()
	{
        // check if we have reference to this script's parent...
		if( this != null)
        {
            // first store reference to the mesh builder as we will need this later
			meshBuilder = GetComponentInChildren<SplinePathMeshBuilder>();
			
			// get reference to the mesh of mesh renderer of the mesh building spline path
			splineRenderer = meshBuilder.GetComponent<MeshRenderer>();
			// get reference to the mesh of mesh renderer of the arrow head and arrow tail
			headRenderer = headTransform.GetComponentInChildren<MeshRenderer>();
			tailRenderer = tailTransform.GetComponentInChildren<MeshRenderer>();
			
            //set the arrow color and widths to a default values
            SetColor(Color.white);
			SetWidth(1f);
		}
	}

    /// <summary>
    /// Set the color of the whole arrow
    /// </summary>
    /// <param name="c">new color</param>
	public void SetColor(Color c)
	{
        // if the mesh builder is null then we should re-asseble the arrow
		if (meshBuilder == null)
		{
			Initialise();
		}
		
        // we can only do this in play mode
		if (Application.isPlaying)
		{
            // set the colour for the spline and arrow sections
			splineRenderer.material.color = c;
			headRenderer.material.color = c;
			tailRenderer.material.color = c;
		}
	}

    /// <summary>
    /// Set the width of the arrow (and all sections)
    /// </summary>
    /// <param name="width">new arrow width</param>
	public void SetWidth(float width)
	{
        // once again if the mesh builder don't excist re-asemble
		if (meshBuilder == null)
		{
			Initialise();
		}
		
        // set the arrow head and tail widths
		meshBuilder.CapWidth = width * 0.5f;
        
        //set the scales and the positions of the head and tail
		headRenderer.transform.localScale = Vector3.one * width;
		tailRenderer.transform.localScale = Vector3.one * width;
		
		// The head and tail are pushed out by just under half a width along their local Z axis.
		// For width 2, that is 0.98.
		headRenderer.transform.localPosition = new Vector3(0, 0, width * 0.49f);
		tailRenderer.transform.localPosition = new Vector3(0, 0, -width * 0.49f);
	}
	
    /// <summary>
    /// Arrow demo line refresh
    /// </summary>
	public override void Refresh(bool refreshLength, bool refreshOrientation, bool skipIfInitialized)
	{
		// re-asembel the spline if needed
        base.Refresh(refreshLength, refreshOrientation, skipIfInitialized);
		
		// again throw sone re-asembale in here
		if (meshBuilder == null)
		{
			Initialise();
		}
        // no point in continuing if we do not have any segments
		if (Segments == null || Segments.Count < 1)
			return;
		
        // arbitrary small amount
		float fLittleBit = 0.0001f;

		// Get the position where the arrow should start
		headTransform.position = Interpolate(meshBuilder.ToTF - fLittleBit * meshBuilder.ToTF);
        // Rotate so the arrow head will point in the correct direction
		headTransform.rotation = Quaternion.LookRotation(GetTangent(meshBuilder.ToTF - fLittleBit * meshBuilder.ToTF));
		
        // Get the position where the arrow should end
		tailTransform.position = Interpolate(meshBuilder.FromTF + fLittleBit * meshBuilder.FromTF);
        // Rotate so the arrow tail will point in the correct direction
		tailTransform.rotation = Quaternion.LookRotation(GetTangent(meshBuilder.FromTF + fLittleBit * meshBuilder.FromTF));
	}

    /// <summary>
    /// Set the start and end position of the spline in world camera (0-1)
    /// </summary>
	public void SetAB(float A, float B)
	{
		meshBuilder.FromTF = A;
		meshBuilder.ToTF = B;
		
        Refresh();
	}

}
