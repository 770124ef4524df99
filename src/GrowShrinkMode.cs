/// <summary>
/// Three values, Start, End and Both, in declaration order 0 to 2.
/// </summary>
public enum GrowShrinkMode
{
	Start,
	End,
	Both
}
