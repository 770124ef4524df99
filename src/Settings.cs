/*
 * Static app settings: fixed start, end and default times for each battle, debug flags, and volume
 * and tutorial options persisted in PlayerPrefs. Initialise loads the saved options and applies
 * the volume globally.
 */
using System;
using UnityEngine;

public class Settings
{
    public static DateTime battleAStartDate = new DateTime(1917, 09, 25, 00, 00, 00);
    public static DateTime battleAEndDate = new DateTime(1917, 09, 27, 00, 00, 00);
    public static DateTime battleADefaultTime = new DateTime(1917, 09, 25, 00, 00, 00);
    public static DateTime battleBStartDate = new DateTime(1917, 10, 11, 18, 00, 00);
    public static DateTime battleBEndDate = new DateTime(1917, 10, 12, 18, 00, 00);
    public static DateTime battleBDefaultTime = new DateTime(1917, 10, 11, 18, 00, 00);

    public static bool AllowDebugMode = true;
    public static bool DebugMode = false;
    public static float Volume = 1;
    public static bool Tutorials = false;

    // -------------------------- INITIALISATION ----------------------------- //
    public static void Initialise()
    {
        // DebugMode is forced off when debug is not allowed; LoadSettings never touches it.
        if (!AllowDebugMode)
            DebugMode = false;

        LoadSettings();
        AudioController.SetGlobalVolume(Settings.Volume);
    }

	public static void LoadSettings()
    {
        Volume = PlayerPrefs.GetFloat("settings_volume", 1f);
        // With nothing saved, tutorials default to on, overriding the field's false initialiser.
        // The value is stored as 1 or 0.
        Tutorials = PlayerPrefs.GetInt("settings_tutorials", 1) == 1;
    }

    public static void SaveSettings()
    {
        PlayerPrefs.SetFloat("settings_volume", Volume);
        PlayerPrefs.SetInt("settings_tutorials", Tutorials ? 1 : 0);
    }
}
