using UnityEngine;

/// <summary>
/// Volume, quality level and tutorials, saved to PlayerPrefs and applied at once; also the way to
/// the profile screen.
/// </summary>
public class SettingsScreen : MonoSingleton<SettingsScreen>
{
	private static readonly string[] qualityNames = { "LOW", "MEDIUM", "HIGH" };

	[SerializeField]
	private UISlider volumeSlider;
	[SerializeField]
	private UILabel volumeLabel;
	[SerializeField]
	private UILabel qualityLabel;
	[SerializeField]
	private UILabel tutorialsLabel;

	public void Init()
	{
		Settings.Initialise();
		ShowValues();
	}

	/// <summary>
	/// Called by the burger menu as the screen opens.
	/// </summary>
	public void RefreshScreen()
	{
		ShowValues();
		InputManager.RegisterBackButton(ProcessBackButton);
	}

	private void ShowValues()
	{
		volumeSlider.value = Settings.Volume;
		volumeLabel.text = Mathf.RoundToInt(Settings.Volume * 100f) + "%";
		qualityLabel.text = qualityNames[Mathf.Clamp(QualitySettings.GetQualityLevel(), 0, qualityNames.Length - 1)];
		tutorialsLabel.text = Settings.Tutorials ? "ON" : "OFF";
	}

	/// <summary>
	/// The volume slider's change.
	/// </summary>
	public void VolumeChanged()
	{
		if (volumeSlider.value != Settings.Volume)
		{
			SetVolume(volumeSlider.value);
		}
	}

	public void SetVolume(float volume)
	{
		Settings.Volume = Mathf.Clamp01(volume);
		AudioController.SetGlobalVolume(Settings.Volume);
		Save();
	}

	/// <summary>
	/// 0 low, 1 medium, 2 high; Main applies the stored level at the next start.
	/// </summary>
	public void SetQuality(int level)
	{
		level = Mathf.Clamp(level, 0, qualityNames.Length - 1);
		QualitySettings.SetQualityLevel(level);
		PlayerPrefs.SetInt("QualitySettings", level);
		Data.tracking.set_quality.Track(Data.currentBattle.ToString(), level.ToString());
		Save();
	}

	public void ToggleTutorials()
	{
		Settings.Tutorials = !Settings.Tutorials;
		Save();
	}

	public void ManageProfiles()
	{
		Data.tracking.share_and_manage_profiles.Track(Data.currentBattle.ToString());
		MonoSingleton<ProfileManagementScreen>.Instance.OpenProfileManagementScreen(false);
	}

	private void Save()
	{
		Settings.SaveSettings();
		PlayerPrefs.Save();
		ShowValues();
	}

	private bool ProcessBackButton()
	{
		MonoSingleton<BurgerMenu>.Instance.EnableBurgerMenu();
		return true;
	}
}
