using UnityEngine;

/// <summary>
/// Help panel opened from the burger menu; it also plays the help video.
/// </summary>
public class HelpScreen : MonoSingleton<HelpScreen>
{
	/// <summary>
	/// The burger menu has already shown UIElement.Help.
	/// </summary>
	public void OpenHelpScreen()
	{
		InputManager.RegisterBackButton(ProcessBackButton);
	}

	public void PlayHelpVideo()
	{
		FullScreenFade.FadeToVideo(DataApp.videos.video_help);
	}

	public void CloseHelpScreen()
	{
		UIStateManager.SetUIElementActive(UIElement.Help, false);
		if (UIStateManager.IsUIElementVisible(UIElement.MapScreen))
		{
			Main.RegisterMapscreenBackButton();
		}
		else
		{
			MonoSingleton<BurgerMenu>.Instance.EnableBurgerMenu();
		}
	}

	private bool ProcessBackButton()
	{
		if (UIStateManager.IsUIElementTransitioning(UIElement.Help))
		{
			return false;
		}
		CloseHelpScreen();
		return true;
	}
}
