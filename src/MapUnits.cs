/*
 * Converts between GPS latitude/longitude and scene positions using two reference corners, A and
 * B, each given both as a local offset on this object and as a lat/lon pair. The pairs span
 * matching axis-aligned rectangles, and GpsToUnity and UnityToGps convert by fraction across them,
 * reading the corners through the singleton, so a MapUnits must exist in the scene. Converted and
 * top-down positions are dropped onto the Ground layer by a downward raycast.
 */
using UnityEngine;
using System.Linq;

public class MapUnits : MonoSingleton<MapUnits>
{
	public Vector3 A_local;
	public Vector3 B_local;

	public Vector2 A_latLon;
	public Vector2 B_latLon;

	#region Properties
	/// <summary>
	/// Only localScale.x scales the offset and rotation is ignored, so the corner matches the true
	/// world point only for an unrotated, uniformly scaled object.
	/// </summary>
	public Vector3 A_world { get { return transform.position + A_local * transform.localScale.x; } }
	public Vector3 B_world { get { return transform.position + B_local * transform.localScale.x; } }
	#endregion

	#region Gizmos
	void OnDrawGizmos()
	{
		Gizmos.color = Color.red;
		if (!Application.isPlaying)
		{
			Vector3 offset = Vector3.up * 0.5f;
			Gizmos.DrawCube(A_world + offset, Vector3.one * 0.2f);
			Gizmos.DrawCube(B_world + offset, Vector3.one * 0.2f);
		}

		for (int i = 0; i < Data.landmarks.Length; i++)
		{
			DLandmark item = Data.landmarks[i];
			ToolsGizmo.Text(item.pos, item.name);
			Gizmos.DrawSphere(item.pos, 0.15f);
		}
	}
	#endregion

	#region Other
	public static Vector3 GpsToUnity(float latitude, float longitude)
	{
		return GpsToUnity(new Vector2(latitude, longitude));
	}

	public static Vector3 GpsToUnity(Vector2 posGps)
	{
		Rect	gpsRect		= GetRectGps();
		// Both fractions are inverted: with A at lat 10 and B at lat 20, lat 12 gives 1 - 0.2 =
		// 0.8. Latitude then sets z and longitude sets x. If A and B share a lat or lon, the width
		// is zero and the result is infinite or NaN.
		float	percentPosX	= 1.0f - ((posGps.x - gpsRect.xMin) / gpsRect.width);
		float	percentPosY	= 1.0f - ((posGps.y - gpsRect.yMin) / gpsRect.height);

		Rect	unityRect	= GetRectUnity();
		
		float	rayMin		= 30f;
		float	heightOff	= 0.2f;

		Vector3	posRay		= new Vector3(unityRect.x + (percentPosY*unityRect.width), rayMin, unityRect.y + (percentPosX*unityRect.height));

		RaycastHit	hit;
		// Casts down from y = 30 for 30 units, so only ground between 0 and 30 is found; a miss
		// gives y = 0 rather than a ground height.
		if(Physics.Raycast(posRay, Vector3.down, out hit, rayMin, 1 << LayerMask.NameToLayer("Ground")))
		{
			return new Vector3(posRay.x, hit.point.y + heightOff, posRay.z);
		}
		else
		{
			return new Vector3(posRay.x, 0f, posRay.z);
		}
	}

	public static Vector2 UnityToGps(Vector3 posWord)
	{
		Rect	unityRect	= GetRectUnity();
		float	percentPosX	= 1.0f - ((posWord.x - unityRect.xMin) / unityRect.width);
		float	percentPosY	= 1.0f - ((posWord.z - unityRect.yMin) / unityRect.height);

		Rect	gpsRect		= GetRectGps();
    	// Reverses GpsToUnity: z at zMax maps back to the lower latitude, matching the inversion
    	// there.
    	return new Vector2(gpsRect.x + (percentPosY * gpsRect.width), gpsRect.y + (percentPosX * gpsRect.height));
	}

	public static Vector3 UnityToUnity(Vector2 posTop)
	{
		float	rayMin		= 30f;
		float	heightOff	= 0.2f;

		Vector3	posRay		= new Vector3(posTop.x, rayMin, posTop.y);

		RaycastHit	hit;
		if(Physics.Raycast(posRay, Vector3.down, out hit, rayMin, 1 << LayerMask.NameToLayer("Ground")))
		{
			return new Vector3(posRay.x, hit.point.y + heightOff, posRay.z);
		}
		else
		{
			return new Vector3(posRay.x, 0f, posRay.z);
		}
	}

	static Rect GetRectGps()
	{
		return new Rect{
			xMin = Mathf.Min(MonoSingleton<MapUnits>.Instance.A_latLon.x, MonoSingleton<MapUnits>.Instance.B_latLon.x),
			xMax = Mathf.Max(MonoSingleton<MapUnits>.Instance.A_latLon.x, MonoSingleton<MapUnits>.Instance.B_latLon.x),
			yMin = Mathf.Min(MonoSingleton<MapUnits>.Instance.A_latLon.y, MonoSingleton<MapUnits>.Instance.B_latLon.y),
			yMax = Mathf.Max(MonoSingleton<MapUnits>.Instance.A_latLon.y, MonoSingleton<MapUnits>.Instance.B_latLon.y)
		};
	}

	static Rect GetRectUnity()
	{
		return new Rect{
			xMin = Mathf.Min(MonoSingleton<MapUnits>.Instance.A_world.x, MonoSingleton<MapUnits>.Instance.B_world.x),
			xMax = Mathf.Max(MonoSingleton<MapUnits>.Instance.A_world.x, MonoSingleton<MapUnits>.Instance.B_world.x),
			yMin = Mathf.Min(MonoSingleton<MapUnits>.Instance.A_world.z, MonoSingleton<MapUnits>.Instance.B_world.z),
			yMax = Mathf.Max(MonoSingleton<MapUnits>.Instance.A_world.z, MonoSingleton<MapUnits>.Instance.B_world.z)
		};
	}
	#endregion
}
