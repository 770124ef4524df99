using UnityEngine;
using System.Collections;

/// <summary>
/// Example script that allows a GameObject to follow a spline while having its rotation SLERP towards a look at target.
/// This causes the object to nicely rotate around its look at target when following a spline
/// </summary>
public class FollowSplineAndLookAt : FluffyUnderware.Curvy.FollowSpline
{
    /// <summary>
    /// Assign a look at target so the local Z axis points towards this object
    /// </summary>
	public Transform LookAtTarget;

	public float rotationSpeed = 1f;
	
	Quaternion targetRot;

    /// <summary>
    /// calls start in the folow spline script
    /// </summary>
	protected override System.Collections.IEnumerator Start()
	{
		return base.Start();
	}
	
	/// <summary>
    /// Extension of the follow spline refresh script. Calculates an extra quaternion that points towards the look at target object
    /// and SLERP between this quaternion and the current rotation for a smooth rotation.
    /// </summary>
	public override void Refresh()
	{
		base.Refresh();
		
		targetRot = Quaternion.LookRotation(LookAtTarget.position - transform.position);
		
		// The object turns at most rotationSpeed degrees per refresh, so the turn rate depends on
		// how often refresh runs.
		Transform.rotation = Quaternion.RotateTowards(transform.rotation, targetRot, rotationSpeed);
	}
}
