using UnityEngine;
using System;

/// <summary>
/// This class handles the change of an individual UI state, Which typically is a separate screen that can be brought onto or off the screen.
/// All adjustable properties of each screen will therefore be exposed here.
/// </summary>
public class UIState : MonoBehaviour
{
    public UIElement state;
    public GameObject container;

    // specify only go or panel activation - avoiding eating performance
    public UISprite back;
    public UIPanel altBack;

    /// <summary>
    /// The direction the screen enters from, in screen or back-sprite sizes. For example, (1,0) on
    /// a 1024-wide screen starts 1024 units to the right.
    /// </summary>
    public Vector2 normalisedTweenFrom = Vector2.right;
    public TweenPosition tween;

    [SerializeField]
    private UIStateActivation[] PreSetOnActivate;
    [SerializeField]
    private UIStateActivation[] PostSetOnActivate;
    [SerializeField]
    private UIStateActivation[] PreSetOnDeactivate;
    [SerializeField]
    private UIStateActivation[] PostSetOnDeactivate;
    [SerializeField]
    private bool tweensIgnoreTimescale;

    public bool IsVisible { get { return container.activeSelf; } }
    public bool IsTransitioning { get { return tween.IsTweening; } }
    public Action<bool> ActivationCallback { get; set; }

    [HideInInspector]
    public bool ignoreCallbacks;

    #region Unity Functions

    /// <summary>
    /// Called externally to initialise variables, 
    /// </summary>
    public void Init()
    {
        if (container == null)
            container = gameObject;

        if (back == null && altBack == null)
        {
            altBack = container.GetComponent<UIPanel>();
        }

        if (tween == null)
        {
            tween = container.GetComponent<TweenPosition>();
        }

        // Keep the state's own depth at both ends of the tween so only x and y move.
        float z = transform.localPosition.z;

        // set the to property of the tween to be in the center of the screen
        tween.to = Vector3.zero;
        tween.to.z = z;

        // set from property of tween off the screen, in the direction specified by normalisedTweenFrom
        if (back == null)
        {
            tween.from.x = normalisedTweenFrom.x * UIStateManager.ScreenWidth;
            tween.from.y = normalisedTweenFrom.y * UIStateManager.ScreenHeight;
        }
        else
        {
            tween.from.x = normalisedTweenFrom.x * back.width;
            tween.from.y = normalisedTweenFrom.y * back.height;
        }

        tween.from.z = z;

        tween.ignoreTimeScale = tweensIgnoreTimescale;
        // small delay on tween to allow state to be activated by external class before tweening 
        tween.delay = 0.01f;
        tween.SetOnFinished(this.TweenFinished);
    }

    #endregion
    #region Public Functions
    public void SetActive(bool active, bool doTween, bool force = false)
    {
        if (!force && container.activeSelf == active)
            return;

        if (state == UIElement.Achievements)
        {
            state = UIElement.Achievements;
        }

        if (active)
        {
            // tween in
            if (doTween)
                tween.PlayForward();
            else
            {
                tween.ResetToEnd();
                tween.PlayForward();
                TweenFinished();
            }
            // The container is activated after the tween starts. Deactivation happens only in
            // TweenFinished, so a screen stays visible while it tweens out.
            container.SetActive(true);
            if (ActivationCallback != null)
                ActivationCallback(true);

            // Pre-activation dependents run now. Post-activation dependents run when the tween
            // finishes.
            if (!ignoreCallbacks)
            {
                // activate/deactivate dependant states
                for (int i = 0; i < PreSetOnActivate.Length; i++)
                {
                    UIStateManager.SetUIElementActive(PreSetOnActivate[i].state, PreSetOnActivate[i].activate, PreSetOnActivate[i].playTween);
                }
            }
        }
        else
        {
            // tween out

            if (doTween)
                tween.PlayReverse();
            else
            {
                tween.ResetToBeginning();
                tween.PlayReverse();
                TweenFinished();
            }

            if (!ignoreCallbacks)
            {
                // activate/deactivate dependant states
                for (int i = 0; i < PreSetOnDeactivate.Length; i++)
                {
                    UIStateManager.SetUIElementActive(PreSetOnDeactivate[i].state, PreSetOnDeactivate[i].activate, PreSetOnDeactivate[i].playTween);
                }
            }
        }

    }

    public void TweenFinished()
    {
        // The direction tells whether this finish ends a show or a hide. A hide deactivates the
        // container and notifies ActivationCallback with false.
        if (tween.direction == AnimationOrTween.Direction.Forward)
        {
            if (!ignoreCallbacks)
            {
                // activate/deactivate dependant states
                for (int i = 0; i < PostSetOnActivate.Length; i++)
                {
                    UIStateManager.SetUIElementActive(PostSetOnActivate[i].state, PostSetOnActivate[i].activate, PostSetOnActivate[i].playTween);
                }
            }
        }
        else
        {
            container.SetActive(false);
            if (ActivationCallback != null)
                ActivationCallback(false);

            if (!ignoreCallbacks)
            {
                // activate/deactivate dependant states
                for (int i = 0; i < PostSetOnDeactivate.Length; i++)
                {
                    UIStateManager.SetUIElementActive(PostSetOnDeactivate[i].state, PostSetOnDeactivate[i].activate, PostSetOnDeactivate[i].playTween);
                }
            }
        }
    }
    #endregion
}

/// <summary>
/// Helper class for storing when to activate or deactivate a specified UIState
/// </summary>
[Serializable]
public class UIStateActivation
{
    public UIElement state;
    public bool activate;
    public bool playTween = true;
}
