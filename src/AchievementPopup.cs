/*
 * Shows one medal popup and runs its two-stage animation. OpenAchievementPopup fills the labels
 * and plays the alpha tween forward. When that finishes, the position tween starts, and when the
 * slide-in ends the back button is registered. Closing reverses the slide; when that ends, the
 * profile's next queued medal is opened in its place, or else the fade reverses and the popup's UI
 * element is switched off. Init must run first so both tweens have these finish callbacks.
 */
using UnityEngine;
using DataAppTypes;

public class AchievementPopup : MonoSingleton<AchievementPopup> 
{
	[SerializeField]
	TweenAlpha popupAlphaTween;
	[SerializeField]
	TweenPosition showpopupTween;

	public UISprite medal;
	public UILabel titleLabel;
	public UILabel descriptionLabel;

	public UILabel RankInfoLabel;
	public UILabel RankLabel;

	public GameObject goToButtonContainer;


	/// <summary>
	/// True from opening until CloseAchievementPopup starts the exit; it does not wait for the
	/// tweens to finish.
	/// </summary>
	public bool isActive = false;
	
	public void Init()
	{
		popupAlphaTween.SetOnFinished(ShowPopup);
		showpopupTween.SetOnFinished(TransitionFinished);
	}


	/// <summary>
	/// alreadyUnlocked is true when a medal is viewed again from its tile. It skips tracking, the
	/// award sound, the rank-up wording, the "Well done!" line and the go-to button, and it starts
	/// the fade with no delay.
	/// </summary>
	public void OpenAchievementPopup(Medals medalData, bool alreadyUnlocked = false)
	{
		isActive = true;

		popupAlphaTween.ResetToBeginning();
		showpopupTween.ResetToBeginning();
		
		// Drag panels stay locked until CloseAchievementPopup clears the flag.
		DragPanel.LockAll = true;


		if(!alreadyUnlocked)
			Data.tracking.progress_achievement.Track(new string[] { Data.currentBattle.ToString(), medalData.name, medalData.id });

		// The sprite name is the id text after its last underscore, so "medal_01" gives "01". An
		// id with no underscore is used whole, because LastIndexOf returns -1 and the start
		// becomes 0.
		medal.spriteName = medalData.id.Substring(medalData.id.LastIndexOf('_')+1);
		titleLabel.text = medalData.name.ToUpper();
		descriptionLabel.text = medalData.unlockRequirement + (alreadyUnlocked ? string.Empty : "\nWell done!");


		Ranks rank = UserProfileManager.GetCurrentUserProfile().GetRank();

		// Wording counts as a rank-up only when the total exactly equals the current rank's
		// required count, meaning this medal reached it.
		if(!alreadyUnlocked && UserProfileManager.GetCurrentUserProfile().GetTotalMedals() == rank.medalsRequired)
		{
			RankInfoLabel.text = "You ranked up to";
		} else
		{
			RankInfoLabel.text = "Your rank";
		}
		RankLabel.text = rank.name.ToUpper();



		if(!alreadyUnlocked)
			AudioController.Play("MedalAwarded");

		goToButtonContainer.SetActive(!alreadyUnlocked);


		UIStateManager.SetUIElementActive(UIElement.AchievementPopup, true);

		popupAlphaTween.delay = alreadyUnlocked ? 0.0f : 0.1f;

		popupAlphaTween.PlayForward();
	}

	void ShowPopup()
	{
		// Runs when the alpha tween finishes in either direction: forward means the fade-in is
		// done, reverse means the popup has faded out.
		if(popupAlphaTween.direction == AnimationOrTween.Direction.Forward)
		{
			showpopupTween.PlayForward();
		} else
		{
			UIStateManager.SetUIElementActive(UIElement.AchievementPopup, false);
		}
	}

	void TransitionFinished()
	{
		// Reverse means the popup has slid out after CloseAchievementPopup. A queued medal is
		// opened at once instead of fading out, so several awards show one after another.
		if(showpopupTween.direction == AnimationOrTween.Direction.Reverse)
		{
			string queuedMedal = UserProfileManager.GetCurrentUserProfile().GetQueuedMedal();
			if(queuedMedal != null)
			{
				Debug.Log("OPENING QUEUED MEDAL " + queuedMedal);
				OpenAchievementPopup(Data.medals[queuedMedal]);
			}
			else
				popupAlphaTween.PlayReverse();
		} else
		{
			// The back button is registered only after the slide-in, so it cannot close a popup
			// that is still arriving.
			InputManager.RegisterBackButton(ProcessBackButton);
		}
	}

	

	public void GoToAchievements()
	{
		CloseAchievementPopup();

		if(UIStateManager.IsUIElementVisible(UIElement.Achievements))
			return;

		if(UIStateManager.IsUIElementVisible(UIElement.MediaView))
		{
			// Each branch passes the map, this popup and the open viewer to DeactivateAllStates,
			// then closes that viewer through its own method before the burger menu opens on
			// achievements.
			UIStateManager.DeactivateAllStates(true, new UIElement[] { UIElement.MapScreen, UIElement.AchievementPopup, UIElement.MediaView });
			MonoSingleton<MediaView>.Instance.CloseMediaView();
		}
		else if(UIStateManager.IsUIElementVisible(UIElement.IndexViewer))
		{
			UIStateManager.DeactivateAllStates(true, new UIElement[] { UIElement.MapScreen, UIElement.AchievementPopup, UIElement.IndexViewer });
			MonoSingleton<IndexViewer>.Instance.CloseIndexView();
		}
		else
		{
			UIStateManager.DeactivateAllStates(true, new UIElement[] { UIElement.MapScreen, UIElement.AchievementPopup, UIElement.MediaView });
		}
		MonoSingleton<BurgerMenu>.Instance.OpenBurgerMenuScreen(BurgerOption.Achievements);
	}

	public void CloseAchievementPopup()
	{
		isActive = false;
		DragPanel.LockAll = false;

		// Zero delay so that the fade-out, started when the slide-out ends, begins at once.
		popupAlphaTween.delay = 0.0f;
		showpopupTween.PlayReverse();

		InputManager.DeregisterBackButton(true);
	}

	bool ProcessBackButton()
	{
		// Returning false leaves the back press unhandled while the popup is still animating.
		if(UIStateManager.IsUIElementTransitioning(UIElement.AchievementPopup))
			return false;

		CloseAchievementPopup();
		return true;
	}
}
