/// <summary>
/// One value per screen; UIStateManager keys its UIStates by it.
/// </summary>
public enum UIElement
{
	MapScreen,
	LoadingScreen,
	BurgerMenu,
	ChapterMenu,
	ContextBar,
	MapLayers,
	MediaView,
	ProfileView,
	IndexMenu,
	IndexViewer,
	Achievements,
	AchievementPopup,
	CampaignOverview,
	SettingsMenu,
	Help,
	Credits
}
