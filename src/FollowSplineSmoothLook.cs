using UnityEngine;
using System.Collections;

/// <summary>
/// Example script that allows a GameObject to follow a spline and have its rotation SLERP towards the rotation at next point in the spline 
/// which causes it rotate smoothly while following the spline instead of snapping to the new direction
/// </summary>
public class FollowSplineSmoothLook : FluffyUnderware.Curvy.FollowSpline
{
	Quaternion targetRot;
	
	public float rotationSpeed = 1f;
	
	protected override System.Collections.IEnumerator Start()
	{
		return base.Start();
	}
	
	public override void Refresh()
	{
		base.Refresh();
		// This flips the orientation when the object travels backwards along the spline.
		targetRot = Spline.GetOrientationFast(mCurrentTF, !(Current.m_Direction == 1));
		// The object turns at most rotationSpeed degrees per refresh.
		Transform.rotation = Quaternion.RotateTowards(Transform.rotation, targetRot, rotationSpeed);
	}
}
