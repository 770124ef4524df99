using UnityEngine;

/// <summary>
/// Interface sounds; each id is the audio toolkit item of the same name.
/// </summary>
public static class Sfx
{
	public enum eIds
	{
		MusicInAppAmbience,
		hamburgerMenu,
		hamburgerMenuClose,
		inMapEventOpen,
		inMapEventClose
	}

	public static AudioObject Play(eIds id)
	{
		return AudioController.Play(id.ToString());
	}
}
