/// <summary>
/// The two battles; StoryCompletePopup.SwitchBattlefield picks whichever one is not current.
/// </summary>
public enum eBattle
{
	battleA,
	battleB
}
