/*
 * Fades a sprite in over the campaign map. ResetFocusBox places it either centred or 1.25 screen
 * widths to the right, sized just over the screen and fully transparent. TweenToFocus moves and
 * sizes it to a rectangle and starts the fade, and LateUpdate then raises alpha until it reaches
 * 1.
 */
using UnityEngine;

public class CampaignMapFocusBox : MonoBehaviour
{
	[SerializeField]
	private UISprite focusBox;

	private bool tweening;

	private float delay;
	private Rect target;
	private Rect current;

	public void ResetFocusBox(bool box1)
	{
		if(box1)
			focusBox.cachedTransform.localPosition = Vector3.zero;
		else
			focusBox.cachedTransform.localPosition = new Vector3(UIStateManager.ScreenWidth * 1.25f, 0, 0);

		// Ten units wider and taller than the screen.
		focusBox.width = UIStateManager.ScreenWidth + 10;
		focusBox.height = UIStateManager.ScreenHeight  + 10;

		focusBox.alpha = 0;

		SetRectCurrent();
	}

	public void TweenToFocus(Rect target, float delay)
	{
		tweening = true;
		focusBox.alpha = 0;
		focusBox.cachedTransform.localPosition = target.center;
		focusBox.width = (int)target.width;
		focusBox.height = (int)target.height;
	}

	void SetRectCurrent()
	{
		// current stores the world position, while the box itself is placed by local position.
		current.center = focusBox.cachedTransform.position;
		current.width = focusBox.width;
		current.height = focusBox.height;
	}

	void LateUpdate()
	{
		if(!tweening)
			return;

		if (delay > 0)
		{
			delay -= Time.deltaTime;
		}
		else
		{
			// Alpha rises by twice the frame time, so a fade from 0 to 1 takes about half a
			// second.
			focusBox.alpha += Time.deltaTime*2;
			
			if(focusBox.alpha >= 1)
			{
				focusBox.alpha = 1;
				tweening = false;
			}
		}
	}
}
