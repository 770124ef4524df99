// Stand-in for Curvy's FollowSpline controller: moves its transform along Spline at Speed (TF per second).
using System.Collections;
using UnityEngine;

namespace FluffyUnderware.Curvy
{
	public class CurvyVector
	{
		public int m_Direction = 1;
	}

	public class FollowSpline : MonoBehaviour
	{
		CurvySpline mSpline;
		protected float mCurrentTF;
		public float Speed, InitialF;
		public CurvyVector Current = new CurvyVector();

		public CurvySpline Spline {
			get { return mSpline; }
			set { mSpline = value; mCurrentTF = InitialF; if (value != null) Place(); }
		}
		public float CurrentTF { get { return mCurrentTF; } }
		public Transform Transform { get { return transform; } }

		protected virtual IEnumerator Start()
		{
			if (mSpline != null) Place();
			yield break;
		}

		protected virtual void Update()
		{
			if (mSpline != null) Refresh();
		}

		public virtual void Refresh()
		{
			Current.m_Direction = Speed < 0f ? -1 : 1;
			// Always stops at the ends here; Curvy's controller can also loop or ping-pong, per
			// its clamping setting.
			mCurrentTF = Mathf.Clamp01(mCurrentTF + Speed * Time.deltaTime);
			Place();
		}

		void Place()
		{
			Transform.position = mSpline.transform.TransformPoint(mSpline.Interpolate(mCurrentTF));
		}
	}
}
