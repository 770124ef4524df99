/*
 * Builds a flip effect's geometry from two cameras. Each camera's view is captured once into a
 * texture through a temporary copy of that camera. Each texture is shown on a plane with an unlit
 * shader. The two planes are placed back to back at camera A's position and parented under a new
 * object named __goFlip.
 */
using UnityEngine;

public class UiCameraTransition : MonoBehaviour 
{

	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}

	public static void TriggerTransition( Camera camA, Camera camB )
	{
		Debug.Log( "Trigger Transition" );

		GameObject goFlip = new GameObject( "__goFlip" );
		GameObject goTargetA = CreateRenderPlane( camA );
		GameObject goTargetB = CreateRenderPlane( camB );

		goTargetB.transform.position = camA.transform.position;
		goTargetA.transform.position = camA.transform.position;

		// The planes face opposite ways along camera A's up axis, so one shows on each side of the
		// pair.
		goTargetA.transform.rotation = Quaternion.LookRotation( camA.transform.up );
		goTargetB.transform.rotation = Quaternion.LookRotation( -camA.transform.up );

		goFlip.transform.position = goTargetA.transform.position;

		goTargetB.transform.parent = goFlip.transform;
		goTargetA.transform.parent = goFlip.transform;
	}

	private static GameObject CreateRenderPlane( Camera cam )
	{
		GameObject goTexture = new GameObject( "__goCamFade" );
		Camera cp = goTexture.AddComponent<Camera>();
		cp.orthographic = cam.orthographic;

		cp.transform.position = cam.transform.position;
		cp.transform.rotation = cam.transform.rotation;

		cp.orthographicSize = cam.orthographicSize;
		cp.fieldOfView = cam.fieldOfView;
		cp.farClipPlane = cam.farClipPlane;
		cp.nearClipPlane = cam.nearClipPlane;

		// Sized to the screen with a 24-bit depth buffer.
		RenderTexture render = new RenderTexture( Screen.width, Screen.height, 24 );
		
		cp.targetTexture = render;
		
		Texture2D t = new Texture2D( 
			                   render.width,
			                   render.height,
			                   TextureFormat.RGB24, false );

		// ReadPixels copies from the active render texture, so it must be set before the render
		// and read.
		RenderTexture.active = render;
		cp.Render();
		
		t.ReadPixels( new Rect( 0, 0, render.width, render.height ), 0, 0 );
		t.Apply();

		// Unbound before the temporary texture and camera are destroyed.
		cp.targetTexture = null;
		RenderTexture.active = null;
		
		Object.Destroy( render );
		Object.Destroy( goTexture );


        GameObject goPlane = GameObject.CreatePrimitive(PrimitiveType.Plane);
        goPlane.GetComponent<Renderer>().material.shader = MonoSingleton<Assets>.Instance.sceneUnlitShader;
		goPlane.GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f, 1.0f );
		goPlane.GetComponent<Renderer>().material.mainTexture = t;

		return( goPlane );
	}
}
