/*
 * A singleton side menu that opens over other screens and sends the player to the map,
 * achievements, index, overview, help, settings, credits or a battlefield switch. EnableBurgerMenu
 * shows it, highlights the options whose screens are already visible, plays a sound, tracks the
 * opening and registers a back-button handler; DisableBurgerMenu undoes those steps. While the
 * menu is open, Update watches touches that start over the panel and closes the menu on a leftward
 * swipe. OpenBurgerMenuScreen closes the menu first, then shows the chosen screen and hides the
 * ones it replaces.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class BurgerMenu : MonoSingleton<BurgerMenu>
{
	public UISprite backPanel;
	[SerializeField]
	private BurgerMenuOption mapOption;
	[SerializeField]
	private BurgerMenuOption achievementsOption;
	[SerializeField]
	private BurgerMenuOption indexOption;
	[SerializeField]
	private BurgerMenuOption overviewOption;
	/// <summary>
	/// Panel width in screen pixels, set by Init; a touch that starts at or right of this x cannot
	/// start a swipe.
	/// </summary>
	private float inputWidth;
	private bool inputDown;
	private Vector3 inputPressedPos;
	private Vector3 inputDragVector;
	[SerializeField]
	private UILabel battlefieldLabel;
	[SerializeField]
	private UILabel campaignLabel;
	public static bool IsOpen
	{
		get
		{
			return UIStateManager.IsUIElementVisible(UIElement.BurgerMenu);
		}
	}
	public void Init()
	{
		// Converts the panel width from UI units to pixels by its share of the UI width; a
		// 600-unit panel in a 1200-unit UI on a 1080-pixel-wide screen gives 540. If Init has not
		// run, this stays 0 and no touch at x of zero or more can start a swipe.
		this.inputWidth = (float)Screen.width * ((float)this.backPanel.width / (float)UIStateManager.ScreenWidth);
		this.battlefieldLabel.text = Data.copy["copy_burgerMenu_battlefield"].description;
	}
	private void Update()
	{
		if (!BurgerMenu.IsOpen)
		{
			return;
		}
		if (InputManager.TouchState == TouchPhase.Began)
		{
			// Only a touch that begins over the panel arms the swipe check.
			if (InputManager.TouchPosition.x < this.inputWidth)
			{
				this.inputDown = true;
				this.inputPressedPos = InputManager.TouchPosition;
			}
		}
		else if (InputManager.TouchState == TouchPhase.Ended)
		{
			// Lifting the finger disarms the check, so the drag test below is skipped for that
			// touch.
			this.inputDown = false;
		}
		if (this.inputDown)
		{
			this.inputDragVector = InputManager.TouchPosition - this.inputPressedPos;
			// Thresholds scale with screen height: on a 1080-pixel-high screen the finger must
			// move more than 162 pixels left while drifting less than 108 pixels vertically.
			if (this.inputDragVector.magnitude > (float)Screen.height * 0.15f && -this.inputDragVector.x > (float)Screen.height * 0.15f && Mathf.Abs(this.inputDragVector.y) < (float)Screen.height * 0.1f)
			{
				// Disarming here keeps one drag from calling DisableBurgerMenu again on later
				// frames.
				this.inputDown = false;
				this.DisableBurgerMenu();
			}
		}
	}
	public void EnableBurgerMenu()
	{
		// During the intro this returns early, so nothing is shown and no back handler is
		// registered.
		if (Main.GetState() == Main.eState.intro)
		{
			return;
		}
		UIStateManager.SetUIElementActive(UIElement.BurgerMenu, true, true, false, false);
		// Opening over the map aborts the running chapter and hides the map layers and legend.
		if (UIStateManager.IsUIElementVisible(UIElement.MapScreen))
		{
			MonoSingleton<ChapterMenu>.Instance.AbortChapter();
			MonoSingleton<MapLayersAndLegend>.Instance.DisableLayersAndLegend();
		}
		// Each option is highlighted from its own screen's visibility, so more than one can be
		// highlighted at once.
		this.mapOption.SetState(UIStateManager.IsUIElementVisible(UIElement.MapScreen));
		this.achievementsOption.SetState(UIStateManager.IsUIElementVisible(UIElement.Achievements));
		this.indexOption.SetState(UIStateManager.IsUIElementVisible(UIElement.IndexMenu));
		this.overviewOption.SetState(UIStateManager.IsUIElementVisible(UIElement.CampaignOverview));
		Sfx.Play(Sfx.eIds.hamburgerMenu);
		Data.tracking.visit_burger_panel.Track(new string[]
		{
			Data.currentBattle.ToString(),
			"Open"
		});
		// DisableBurgerMenu deregisters the handler added here.
		InputManager.RegisterBackButton(this.ProcessBackButton);
	}
	public void DisableBurgerMenu()
	{
		UIStateManager.SetUIElementActive(UIElement.BurgerMenu, false, true, false, false);
		Sfx.Play(Sfx.eIds.hamburgerMenuClose);
		Data.tracking.visit_burger_panel.Track(new string[]
		{
			Data.currentBattle.ToString(),
			"Closed"
		});
		InputManager.DeregisterBackButton(true);
	}
	public void OptionSelected(BurgerMenuOption option)
	{
		this.OpenBurgerMenuScreen(option.option);
	}
	/// <summary>
	/// Every choice first closes the menu and hides MediaView. Most cases do nothing more if their
	/// screen is already visible, so choosing the current screen just closes the menu; Help and
	/// SwitchBattlefield have no such check.
	/// </summary>
	public void OpenBurgerMenuScreen(BurgerOption option)
	{
		this.DisableBurgerMenu();
		UIStateManager.SetUIElementActive(UIElement.MediaView, false, true, false, false);
		switch (option)
		{
		case BurgerOption.Campaign:
			if (!UIStateManager.IsUIElementVisible(UIElement.MapScreen))
			{
				UIStateManager.SetUIElementActive(UIElement.MapScreen, true, false, false, false);
				UIStateManager.SetUIElementActive(UIElement.IndexMenu, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Achievements, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.SettingsMenu, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Credits, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Help, false, true, false, false);
				Data.tracking.visit_map_screen.Track(new string[]
				{
					Data.currentBattle.ToString()
				});
				// Returning to the map re-registers the map screen's back handler.
				Main.RegisterMapscreenBackButton();
			}
			break;
		case BurgerOption.Achievements:
			if (!UIStateManager.IsUIElementVisible(UIElement.Achievements))
			{
				// The second argument reads Settings visibility before the next line hides
				// Settings, so these two lines must stay in this order.
				UIStateManager.SetUIElementActive(UIElement.Achievements, true, !UIStateManager.IsUIElementVisible(UIElement.SettingsMenu), false, false);
				UIStateManager.SetUIElementActive(UIElement.SettingsMenu, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Credits, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Help, false, true, false, false);
				MonoSingleton<AchievementsScreen>.Instance.RefreshAchievements();
			}
			break;
		case BurgerOption.Indexes:
			if (!UIStateManager.IsUIElementVisible(UIElement.IndexMenu))
			{
				// The index screen is shown through IndexMenu itself rather than directly through
				// UIStateManager.
				MonoSingleton<IndexMenu>.Instance.EnableIndexMenu();
				UIStateManager.SetUIElementActive(UIElement.Achievements, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.SettingsMenu, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Credits, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Help, false, true, false, false);
			}
			break;
		case BurgerOption.Overview:
			if (!UIStateManager.IsUIElementVisible(UIElement.CampaignOverview))
			{
				UIStateManager.SetUIElementActive(UIElement.CampaignOverview, true, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Help, false, true, false, false);
				MonoSingleton<CampaignOverviewScreen>.Instance.OpenOverviewScreen();
			}
			break;
		case BurgerOption.Help:
			// Help is opened again even when it is already visible.
			UIStateManager.SetUIElementActive(UIElement.Help, true, true, false, false);
			UIStateManager.SetUIElementActive(UIElement.SettingsMenu, false, true, false, false);
			UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true, false, false);
			UIStateManager.SetUIElementActive(UIElement.Credits, false, true, false, false);
			MonoSingleton<HelpScreen>.Instance.OpenHelpScreen();
			break;
		case BurgerOption.Settings:
			if (!UIStateManager.IsUIElementVisible(UIElement.SettingsMenu))
			{
				MonoSingleton<SettingsScreen>.Instance.RefreshScreen();
				UIStateManager.SetUIElementActive(UIElement.SettingsMenu, true, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Credits, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Help, false, true, false, false);
				Data.tracking.visit_settings_screen.Track(new string[]
				{
					Data.currentBattle.ToString()
				});
			}
			break;
		case BurgerOption.Credits:
			if (!UIStateManager.IsUIElementVisible(UIElement.Credits))
			{
				UIStateManager.SetUIElementActive(UIElement.Credits, true, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.CampaignOverview, false, true, false, false);
				UIStateManager.SetUIElementActive(UIElement.Help, false, true, false, false);
				MonoSingleton<CreditsScreen>.Instance.OpenCreditsScreen();
			}
			break;
		case BurgerOption.SwitchBattlefield:
			// Main handles the battlefield switch; no screens are hidden here.
			MonoSingleton<Main>.Instance.StartSwitchBattlefield();
			break;
		}
	}
	private bool ProcessBackButton()
	{
		// While the menu is still animating, the press is declined with false and the menu stays
		// open.
		if (UIStateManager.IsUIElementTransitioning(UIElement.BurgerMenu))
		{
			return false;
		}
		this.DisableBurgerMenu();
		// DisableBurgerMenu has already deregistered once; the map's handler is then registered
		// again if the map is showing, otherwise another deregistration follows.
		if (UIStateManager.IsUIElementVisible(UIElement.MapScreen))
		{
			Main.RegisterMapscreenBackButton();
		}
		else
		{
			InputManager.DeregisterBackButton(true);
		}
		return true;
	}
}
