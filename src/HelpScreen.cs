using UnityEngine;

/// <summary>
/// Help panel of one or more pages, opened from the burger menu on its first page; it also plays
/// the help video.
/// </summary>
public class HelpScreen : MonoSingleton<HelpScreen>
{
	[SerializeField]
	private GameObject[] pages;
	[SerializeField]
	private UILabel pageLabel;

	private int page;

	/// <summary>
	/// The burger menu has already shown UIElement.Help.
	/// </summary>
	public void OpenHelpScreen()
	{
		ShowPage(0);
		InputManager.RegisterBackButton(ProcessBackButton);
	}

	public void NextPage()
	{
		ShowPage(page + 1);
	}

	public void PreviousPage()
	{
		ShowPage(page - 1);
	}

	private void ShowPage(int index)
	{
		page = Mathf.Clamp(index, 0, Mathf.Max(0, pages.Length - 1));
		for (int i = 0; i < pages.Length; i++)
		{
			pages[i].SetActive(i == page);
		}
		pageLabel.text = pages.Length > 1 ? (page + 1) + " / " + pages.Length : string.Empty;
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
