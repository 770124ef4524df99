/*
 * Runs the startup sequence as a coroutine. It sets every UI widget to update its anchors each
 * frame, initialises assets, settings, UI state, user profiles and the battlefield, then restores
 * the anchors. Finally it hides all UI except the loading screen's own state handling and opens
 * profile management. visit_home_load tracking brackets the whole load.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoadingScreen : MonoSingleton<LoadingScreen> {

	public void LoadGame () {
		Data.tracking.visit_home_load.Track(new string[] { Data.currentBattle.ToString() });

		// Hosted on Main's instance, so the coroutine doesn't depend on this object staying
		// active.
		MonoSingleton<Main>.Instance.StartCoroutine(Loading());
	}

	private void CloseLoadingScreen () {
		UIStateManager.SetUIElementActive(UIElement.LoadingScreen, false);
	}

	private IEnumerator Loading () {
		// Widgets already on OnUpdate are dropped from the list, so only the ones switched here go
		// back to OnStart; i-- keeps the index on the element that shifts into the removed slot.
		List<UIWidget> widgets = new List<UIWidget>(UIRoot.list[0].GetComponentsInChildren<UIWidget>(true));
		for (int i = 0; i < widgets.Count; i++) {
			if(widgets[i].updateAnchors == UIRect.AnchorUpdate.OnUpdate){
				widgets.RemoveAt(i);
				i--;
			}else{
				widgets[i].updateAnchors = UIRect.AnchorUpdate.OnUpdate;
			}
		}

		Assets.Initialise();
		Settings.LoadSettings();
		UIStateManager.Initialise();
		UserProfileManager.Initialise();
		MonoSingleton<Main>.Instance.SetBattlefield(Data.currentBattle);
		
		// Anchors keep updating every frame for one second plus one more frame before being set
		// back to OnStart.
		yield return new WaitForSeconds(1);

		yield return 0;
		for (int i = 0; i < widgets.Count; i++) {
			widgets[i].updateAnchors = UIRect.AnchorUpdate.OnStart;
		}

		yield return 0;
		UIStateManager.DeactivateAllStates(false, UIElement.LoadingScreen);
		DragPanel.LockAll = false;
		
		Data.tracking.visit_home_load.TrackEnd(new string[] { Data.currentBattle.ToString() });

		yield return new WaitForSeconds(0.5f);
		MonoSingleton<ProfileManagementScreen>.Instance.OpenProfileManagementScreen(true);
	}
}
