/*
 * Follows a spline with the base smooth-look rotation, then blends toward facing LookAtTarget by a
 * weight that lookAtCurve reads from the current spline position.
 */
using UnityEngine;
using System.Collections;

public class FollowSplineAndRotateTowards : FollowSplineSmoothLook
{
	public AnimationCurve lookAtCurve;

	public Transform LookAtTarget;

	protected override System.Collections.IEnumerator Start()
	{
		return base.Start();
	}

	public override void Refresh()
	{

		base.Refresh();
		
		transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(LookAtTarget.position - transform.position, Vector3.up), lookAtCurve.Evaluate(mCurrentTF));

	}
}
