/// <summary>
/// IndexMenu parses its button names into these, so each name must match a button.
/// </summary>
public enum IndexOption
{
	Personnel,
	Trees,
	Diaries,
	Hardware,
	Videos,
	Audio
}
