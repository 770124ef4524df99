using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Singleton which manages an enum dictionary of UIStates.
/// It's sole responsibility is to manage the enabling and disabling various screens, dependant on the currently active screen.
/// Controlled externally by the class InterfaceSound, which is used to convert button press messages into UI State changes.
/// </summary>
public class UIStateManager : MonoSingleton<UIStateManager>
{
    // managed camera state
    public static bool IsTablet { get; private set; }
    public static int ScreenHeight { get; private set; }
    public static int ScreenWidth { get; private set; }
    public static float ScreenRatio { get; private set; }

    // private variables
    private Dictionary<UIElement, UIState> uiStates;

    #region Public Functions

    /// <summary>
    /// Loops through all available UI States and initialises them.
    /// </summary>
    public static void Initialise()
    {
        Instance.StartCoroutine(Instance.Init());
    }

    private IEnumerator Init()
    {
        // Diagonal in pixels divided by dpi gives inches. More than 7 counts as a tablet.
        float w = UnityEngine.Screen.width * UnityEngine.Screen.width;
        float h = UnityEngine.Screen.height * UnityEngine.Screen.height;
        w += h;
        w = Mathf.Sqrt(w);
        IsTablet = w / Screen.dpi > 7;

        Debug.Log( UnityEngine.SystemInfo.graphicsDeviceVersion );

        ScreenHeight = UIRoot.list[0].manualHeight;
        // Width keeps the device aspect ratio. For example, a manual height of 768 on 1920x1080
        // gives 768 / 0.5625 = 1365.
        ScreenWidth = (int)(ScreenHeight / ((float)Screen.height / (float)Screen.width));

        ScreenRatio = (float)ScreenHeight / ScreenWidth;

        // Both values are ints, so one is cast to float to keep the fractional aspect ratio.
        DragPanel.DragMagnitude = ((float)ScreenWidth / ScreenHeight) * (Screen.dpi / 264.0f);

        uiStates = new Dictionary<UIElement, UIState>();
        UIState[] states = GameObject.FindObjectsOfType<UIState>();
        for (int i = 0; i < states.Length; i++)
        {
            // Add throws if two UIStates share the same UIElement.
            uiStates.Add(states[i].state, states[i]);
            // Callbacks stay off during setup so no state toggles another. They are not turned
            // back on here.
            states[i].ignoreCallbacks = true;
            states[i].Init();
        }

        // Wait one frame before forcing every state visible without a tween, so each panel's
        // position is registered.
        yield return 0;

        for (int i = 0; i < states.Length; i++)
        {
            // to force UI element to recognise panel positions, make them visible
            states[i].SetActive(true, false, true);
        }
    }

    /// <summary>
    /// Deactivates all open screens with the option to do tweens or not.
    /// </summary>
    public static void DeactivateAllStates(bool doTweens, params UIElement[] exceptions )
    {
		bool deactivate;
        foreach (KeyValuePair<UIElement, UIState> state in Instance.uiStates)
        {
			deactivate = true;
			for( int i=0; i<exceptions.Length; ++i )
			{
				if( state.Key == exceptions[i] )
				{
					deactivate = false;
					break;
				}
			}

			if( deactivate )
			{
				// Callbacks are suppressed so a closing screen cannot reopen its dependents.
				// States listed in exceptions are left untouched.
				state.Value.ignoreCallbacks = true;
				state.Value.SetActive(false, doTweens, true);
				state.Value.ignoreCallbacks = false;
			}
        }
    }

    /// <summary>
    /// Sets the state of a particular UI Element.
    /// </summary>
    public static void SetUIElementActive(UIElement element, bool active = true, bool doTween = true, bool forceIfStateSame = false, bool ignoreCallbacks = false)
    {
        // Every lookup in this class throws if the element was never registered by Init.
        if (ignoreCallbacks)
            Instance.uiStates[element].ignoreCallbacks = true;
        Instance.uiStates[element].SetActive(active, doTween, forceIfStateSame);
        if (ignoreCallbacks)
            Instance.uiStates[element].ignoreCallbacks = false;
    }

    /// <summary>
    /// Retrieves whether a specified UI element is currently visible.
    /// </summary>
    public static bool IsUIElementVisible(UIElement element)
    {
        return Instance.uiStates[element].IsVisible;
    }

    /// <summary>
    /// Retrieves whether a specified UI element is currently transitioning on or off.
    /// UI elements which are transitioning generally shouldn't receive button presses (except the back button)
    /// </summary>
    public static bool IsUIElementTransitioning(UIElement element)
    {
        return Instance.uiStates[element].IsTransitioning;
    }

    public static bool IsImportantTransitionOccuring()
    {
        return IsUIElementTransitioning(UIElement.MediaView) || IsUIElementTransitioning(UIElement.IndexMenu) ||
            IsUIElementTransitioning(UIElement.ProfileView) || IsUIElementTransitioning(UIElement.Credits) ||
            IsUIElementTransitioning(UIElement.SettingsMenu) || IsUIElementTransitioning(UIElement.CampaignOverview) ||
            IsUIElementTransitioning(UIElement.Achievements);
    }

    public static UIState GetUIState(UIElement element)
    {
        return Instance.uiStates[element];
    }

    public static void SetStateCallbacks(UIElement element, bool ignore)
    {
        Instance.uiStates[element].ignoreCallbacks = ignore;
    }

    #endregion
}
