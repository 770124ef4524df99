/*
 * Loads the scene numbered by the static sceneToLoad in the background. While it loads, a progress
 * bar widens across the screen, and a spinner turns every frame.
 */
using UnityEngine;
using System.Collections;

public class AppLoader : MonoBehaviour {

	public static int sceneToLoad = 1;
	[SerializeField] private UISprite sprite;
	[SerializeField] private UISprite spinner;

	private AsyncOperation loadingAsync;

	// Use this for initialization
	private IEnumerator Start () {
		sprite.width = 0;
		Debug.Log("Loading main scene");
		// Background loading is given high priority only while this load runs, and is set back to
		// Normal once it is done.
		Application.backgroundLoadingPriority = ThreadPriority.High;
		loadingAsync = Application.LoadLevelAsync(sceneToLoad);
		while (!loadingAsync.isDone) {
			// The bar grows from 0 to Screen.width-50 pixels; on a 1050-wide screen, progress 0.5
			// gives (int)(0.5*1000) = 500.
			sprite.width = (int)(loadingAsync.progress*(Screen.width-50));
			yield return loadingAsync.progress;
		}
		Application.backgroundLoadingPriority = ThreadPriority.Normal;
		Debug.Log("Loading complete");
		yield break;
	}

	// Update is called once per frame
	void Update () {
		// Lowers z by 150 degrees per second, scaled by deltaTime so the spin speed doesn't depend
		// on frame rate.
		spinner.transform.localEulerAngles = new Vector3(0,0,spinner.transform.localEulerAngles.z - Time.deltaTime * 150);
	}


}
