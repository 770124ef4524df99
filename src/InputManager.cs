/*
 * Copies the first touch's phase, position and delta into static properties each frame. The Escape
 * key (the Android back button) goes to one registered callback, and one previous callback is
 * remembered so a caller can restore it.
 */
using System;
using UnityEngine;

public class InputManager : MonoSingleton<InputManager>
{
    public static TouchPhase TouchState { get; private set; }
    public static Vector3 TouchPosition { get; private set; }
    public static Vector3 DeltaTouchPosition { get; private set; }

    static float touchDt;

    Func<bool> previousBackButtonCallback;
    Func<bool> backButtonCallback;
    bool usedCallback;

    public void Init()
    {
        TouchState = TouchPhase.Ended;
    }

    private void Update()
    {
        if (Input.touchCount > 0)
        {
            TouchState = Input.touches[0].phase;
            TouchPosition = Input.touches[0].position;


            // Rescales the touch delta from the touch's own sample interval to this frame's
            // duration. A zero touch deltaTime gives NaN or infinity, which falls back to a factor
            // of 1.
            touchDt = Time.deltaTime/Input.touches[0].deltaTime;
            if (float.IsNaN( touchDt ) || float.IsInfinity( touchDt ))
            {
                touchDt = 1f;
            }

            DeltaTouchPosition = Input.touches[0].deltaPosition * touchDt;
        }

        if (Input.GetKeyDown(KeyCode.Escape) && backButtonCallback != null && !usedCallback)
        {
            // usedCallback blocks further presses until the callback is registered or deregistered
            // again. A callback returning false clears it at once so the next press is tried.
            usedCallback = true;
            if (!backButtonCallback())
            {
                usedCallback = false;
            }
        }
    }

    private void OnApplicationFocus( bool focus )
    {
        TouchState = TouchPhase.Ended;
    }

    public static void RegisterBackButton( Func<bool> backButtonCallback )
    {
        Instance.usedCallback = false;

        // Only one level of history is kept, so registering twice overwrites the earlier previous
        // callback.
        Instance.previousBackButtonCallback = Instance.backButtonCallback;
        Instance.backButtonCallback = backButtonCallback;
    }

    public static void DeregisterBackButton( bool usePrevious )
    {
        Instance.usedCallback = false;

        Instance.backButtonCallback = usePrevious ? Instance.previousBackButtonCallback : null;
    }
}
