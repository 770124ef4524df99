/*
 * Fades a full-screen sprite to opaque and then back to transparent, running a video and a
 * callback in between. FadeToVideo sets the fade-in state on the singleton and calls SetFade(1).
 * The DoFade coroutine changes alpha linearly over half a second. When fade-in completes, it plays
 * the stored video path, invokes the callback, then starts the fade back to 0. The static Fading
 * flag stays true from FadeToVideo until that fade-out ends and the component disables itself.
 */
using UnityEngine;
using System;
using System.Collections;

/// <summary>
/// This class manages the the fading from black/white full screen panel.
/// </summary>
public class FullScreenFade : MonoSingleton<FullScreenFade>
{
    private UISprite fadeSprite;
    private float fadeTime;
    private float fadeStep;
    private float fadeEnd;

    public static bool Fading { get; private set; }

    private bool fadingOut;

    private string videoPath = string.Empty;
    private Action videoFinishedCallback;

    void Start()
    {
        fadeSprite = gameObject.GetComponent<UISprite>();
        fadeSprite.alpha = 0;
        enabled = false;
    }

    private IEnumerator DoFade()
    {
        while (fadeTime > 0)
        {
            fadeTime -= Time.deltaTime;
            fadeSprite.alpha += fadeStep * Time.deltaTime;
            yield return 0;
        }
        // Set exactly because the last frame's step can overshoot the target alpha.
        fadeSprite.alpha = fadeEnd;

        if (fadingOut)
        {
            Fading = false;
            enabled = false;
        }
        else
        {
            if( videoPath != string.Empty )
                ToolsData.PlayVideo(videoPath);

            if (videoFinishedCallback != null)
                videoFinishedCallback();

            // Marks the next run of DoFade as the fade-out, so that run ends the sequence.
            fadingOut = true;
            SetFade(0.0f);
        }
    }

	public void SetFade(float end)
	{
        enabled = true;
        fadeTime = 0.5f;
        fadeEnd = end;
        // Rate per second that reaches the end alpha after 0.5 seconds. For example, from 0 to 1
        // gives 2 per second.
        fadeStep = ((fadeEnd - fadeSprite.alpha) / fadeTime);
        StartCoroutine( DoFade() );
	}

    public static void FadeToVideo(DVideo video, Action videoFinishedCallback = null)
    {
        Fading = true;
        MonoSingleton<FullScreenFade>.Instance.fadingOut = false;
        MonoSingleton<FullScreenFade>.Instance.videoPath = ToolsData.GetPath(video.url, ToolsData.eTypePath.full);
        MonoSingleton<FullScreenFade>.Instance.videoFinishedCallback = videoFinishedCallback;
        MonoSingleton<FullScreenFade>.Instance.SetFade(1);
    }
}
