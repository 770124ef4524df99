/*
 * Fills the achievements screen from the current user profile. Init runs once: it binds each Medal
 * slot to the medal at the same index in Data.medals and prepares the drag panel.
 * RefreshAchievements needs Init first; it shows rank, name and overall progress, refreshes every
 * slot and registers the back handler.
 */
using UnityEngine;

public class AchievementsScreen : MonoSingleton<AchievementsScreen> 
{
	private DragPanel dragPanel;
	
	[SerializeField]
	UILabel rank;
	[SerializeField]
	UILabel profileName;
	[SerializeField]
	UILabel progressPercent;
	[SerializeField]
	UISprite progressBarOverlay;
	[SerializeField]
	Medal[] medals;

	bool initialised = false;

	public void Init()
	{
		if(initialised)
			return;

		if(dragPanel == null)
			dragPanel = gameObject.GetComponent<DragPanel>();

		for(int i = 0; i < medals.Length; i++)
			medals[i].Init(Data.medals[i].id);

		dragPanel.Init();
		
		initialised = true;
	}

	public void RefreshAchievements()
	{
		// With no profile loaded, nothing is refreshed, tracked or registered.
		if(UserProfileManager.IsCurrentProfileEmpty())
			return;

		dragPanel.Reset(); //sets panel to top

		rank.text = UserProfileManager.GetCurrentUserProfile().GetRank().name.ToUpper();
		profileName.text = UserProfileManager.GetCurrentUserProfile().ProfileName.ToUpper();

		float percentUnlocked = UserProfileManager.GetCurrentUserProfile().GetGlobalMedalProgress();
		// Progress is a 0–1 fraction. The cast truncates, so 0.456 shows "45%", and the bar's
		// right anchor is set to that same fraction.
		progressPercent.text = ((int)(percentUnlocked*100)).ToString() + "%";
		// The bar overlay stays hidden at 1% or less.
		progressBarOverlay.enabled = percentUnlocked > 0.01f;
		
		progressBarOverlay.rightAnchor.relative = percentUnlocked;
		progressBarOverlay.ResetAndUpdateAnchors();


		for(int i = 0; i < medals.Length; i++)
		{
			medals[i].RefreshInfo();
		}

		Data.tracking.visit_achievements_screen.Track(new string[] { Data.currentBattle.ToString() });
		// Each refresh registers the back handler, which hands control back to the burger menu.
		InputManager.RegisterBackButton(ProcessBackButton);
	}


	private bool ProcessBackButton()
	{
		MonoSingleton<BurgerMenu>.Instance.EnableBurgerMenu();
		return true;
	}
}
