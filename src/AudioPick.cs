/// <summary>
/// Enums that choose how audio sub-items are typed and picked.
/// </summary>
public enum AudioSubItemType
{
	Clip,
	Item
}

public enum AudioPickSubItemMode
{
	Disabled,
	Random,
	RandomNotSameTwice,
	Sequence,
	SequenceWithRandomStart,
	AllSimultaneously,
	TwoSimultaneously,
	StartLoopSequenceWithFirst
}
