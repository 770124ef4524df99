/// <summary>
/// Settled states Unloaded and Loaded, with Loading and Unloading between them.
/// </summary>
public enum LoadingState
{
	Unloaded,
	Loading,
	Loaded,
	Unloading
}
