using UnityEngine;

public static class PreviewScreenUtil
{
	/// <summary>
	/// Screen-space rectangle (pixels, origin bottom left) around the corners of the world bounds
	/// of every renderer under go, seen by the main camera. Empty when there is no renderer.
	/// </summary>
	public static Rect getObjectBounds(GameObject go)
	{
		Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
		if (renderers.Length == 0)
			return new Rect(0, 0, 0, 0);
		Camera cam = Camera.main;
		float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
		for (int i = 0; i < renderers.Length; i++)
		{
			Vector3 min = renderers[i].bounds.min, max = renderers[i].bounds.max;
			for (int c = 0; c < 8; c++)
			{
				Vector3 p = cam.WorldToScreenPoint(new Vector3((c & 1) == 0 ? min.x : max.x, (c & 2) == 0 ? min.y : max.y, (c & 4) == 0 ? min.z : max.z));
				xMin = Mathf.Min(xMin, p.x); xMax = Mathf.Max(xMax, p.x);
				yMin = Mathf.Min(yMin, p.y); yMax = Mathf.Max(yMax, p.y);
			}
		}
		return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
	}
}
