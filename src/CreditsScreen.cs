/*
 * Builds a scrolling credits page from Data.credits. PopulateCredits runs as a coroutine:
 * consecutive entries of the same type merge into one label, or into two side-by-side labels for
 * person entries. Each finished label is measured after a frame so the next one starts below it,
 * and the panel's maximum scroll height grows with it. Update auto-scrolls once touching stops and
 * the drag settles, and unlocks a medal when the view reaches the end after population has
 * finished. Init must run before OpenCreditsScreen because it creates the lists both use, and
 * leaving the credits state destroys the built labels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DataAppTypes;

/// <summary>
/// An underline attached to a link heading label. Pressing it passes the entry's person field to
/// OpenURL.
/// </summary>
public class CreditsButton : MonoBehaviour
{
	private Credits data;
	private UISprite line;

	/// <summary>
	/// Parents the underline under the label just below its text, then waits two frames before
	/// reading the label's size, so the width is taken after the label has updated.
	/// </summary>
	public IEnumerator SetTarget(UILabel label, Credits data)
	{
		if (line == null)
			line = GetComponent<UISprite>();
		
		this.data = data;

		line.transform.parent 			= label.transform;
		line.transform.localScale 		= Vector3.one;
		line.transform.localPosition 	= new Vector3(0, -35, 0);
		line.enabled 	= true;

		yield return 0;

		yield return 0;
		
		line.width 		= (int)label.localSize.x;

		// The button's first tween is cast to ButtonColorTween and pointed at the label, so the
		// tween acts on the label's object.
		ButtonColorTween bct = GetComponent<UIMultiTargetButton>().buttonTweens[0] as ButtonColorTween;
		bct.tweenTarget = label.gameObject;
		bct.defaultColor = Colors.FontBody;

		// The 2D collider's width is matched to the underline, so the whole link width responds to
		// presses.
		var box = GetComponent<BoxCollider2D>();
		var size = box.size;
		size.x = line.width;
		box.size = size;
	}

	public void CreditsLinkPressed()
	{
		Application.OpenURL(data.person);
	}
}

public class CreditsScreen : MonoSingleton<CreditsScreen>
{
	[SerializeField]
	private UIFont boldHeadingFont;
	[SerializeField]
	private UIFont headingFont;
	[SerializeField]
	private UIFont italicHeadingFont;
	[SerializeField]
	private UILabel labelPrefab;
	[SerializeField]
	private CreditsButton underlinePrefab;
	[SerializeField]
	private UISprite logoPrefab;
	[SerializeField]
	private Transform container;
	[SerializeField]
	private DragPanel panel;

	/// <summary>
	/// Every label built by PopulateCredits. Logos and underlines are parented under these labels,
	/// so CleanupCreditsScreen removes them too when it destroys the labels.
	/// </summary>
	private List<UILabel> creditsContent;
	private List<Credits> creditsLinks;

	private int boldHeadingFontSize = 34;
	private int headingFontSize = 39;
	private int italicHeadingFontSize = 32;

	private int boldHeadingFontSpacing = 25;
	private int headingFontSpacing = 5;
	private int italicHeadingFontSpacing = 12;

	private bool creditsInited;

	/// <summary>
	/// Seconds left before auto-scroll starts. Init sets it to 9999, which keeps it effectively off
	/// until PopulateCredits sets a short delay.
	/// </summary>
	private float scrollStartDelay;

	public void Init()
	{
		creditsContent = new List<UILabel>();
		creditsLinks = new List<Credits>();
		panel.panelMinHeight = -UIStateManager.ScreenHeight * 0.5f;
		panel.Init();
		// Cleanup runs whenever the credits UI state's activation changes; only deactivation does
		// any work.
		UIStateManager.GetUIState(UIElement.Credits).ActivationCallback = CleanupCreditsScreen;

		scrollStartDelay = 9999;
		creditsInited = false;
	}

	void Update()
	{
		if (!UIStateManager.IsUIElementVisible(UIElement.Credits)) { return; }

        // Touching resets the delay to half a second. Once released and with momentum below 0.01,
        // the delay counts down, and at zero a scroll toward the bottom starts. The delay then
        // sits at or below zero, so scrolling isn't restarted until another touch.
        if (panel.Touching)
        {
            scrollStartDelay = 0.5f;
        }
        else if (Mathf.Abs(panel.dragMomentum) < 0.01f && scrollStartDelay > 0)
        {
            scrollStartDelay -= Time.deltaTime;
            if (scrollStartDelay <= 0)
            {
                panel.StartScroll(panel.panelMaxHeight - UIStateManager.ScreenHeight * 0.5f, 1.0f);
            }
        }

		if (!UserProfileManager.IsCurrentProfileEmpty())
		{
			// The medal is granted when the current height plus one screen reaches the max height.
			// It is checked only after population has finished, so a partly built page can't
			// trigger it.
			if (!UserProfileManager.GetCurrentUserProfile().GetMedalUnlocked("medal_07") && creditsInited)
			{
				if (panel.CurrentHeight + UIStateManager.ScreenHeight >= panel.panelMaxHeight)
				{
					UserProfileManager.GetCurrentUserProfile().SetMedalUnlocked("medal_07");
				}
			}
		}
	}

	public void OpenCreditsScreen()
	{
		InputManager.RegisterBackButton(ProcessBackButton);
		StartCoroutine(PopulateCredits());
		Data.tracking.visit_credits_screen.Track(Data.currentBattle.ToString());
	}

	private void CleanupCreditsScreen(bool active)
	{
		if (!active)
		{			
			for (int i = 0; i < creditsContent.Count; i++)
			{
				Destroy(creditsContent[i].gameObject);
			}
			
			creditsContent.Clear();
			creditsInited = false;
		}
	}

	private IEnumerator PopulateCredits()
	{
		panel.Reset();
		Credits tempCredits = null;
		Credits.eType lastType = (Credits.eType)(-1);
		UILabel leftLabel = null;
		UILabel rightLabel = null;
		UISprite sprite = null;
		CreditsButton underline = null;
		string leftString = string.Empty;
		string rightString = string.Empty;

		int leftLineCount = 0;
		int rightLineCount = 0;
		float leftLabelBottom = 0;
		float rightLabelBottom = 0;

		Vector3 tempPos = Vector3.zero;
		float ystack = labelPrefab.GetSides(container)[3].y - 100;

		// Runs one extra pass at i == Length to flush the last pending label; on that pass
		// tempCredits still holds the final entry.
		for (int i = 0; i <= Data.credits.Length; i++)
		{
			if (i != Data.credits.Length)
			{
				tempCredits = Data.credits[i];
			}

			// Link headings and logos always start a new label, even when they follow an entry of
			// the same type.
			if (i != Data.credits.Length
				&& tempCredits.type == lastType
				&& tempCredits.type != Credits.eType.linkHeading
				&& tempCredits.type != Credits.eType.logos
				&& leftLabel != null)
			{
				// if this credit is the same type as the previous, just append it's string to the current label
				AppendStrings(ref leftString, tempCredits.title, ref leftLineCount);
			
				if (rightLabel != null)
				{
					AppendStrings(ref rightString, tempCredits.person, ref rightLineCount);
					// Pads the shorter column so both have matching rows; e.g. left 3 lines and
					// right 1 adds 2 newlines to the right.
					if (leftLineCount > rightLineCount)
					{
						AddNewlines(ref rightString, leftLineCount - rightLineCount, ref rightLineCount);
					}
					else if (rightLineCount > leftLineCount)
					{
						AddNewlines(ref leftString, rightLineCount - leftLineCount, ref leftLineCount);						
					}
				}
			}
			else
			{
				// we have a new string, so build the old one
				lastType = tempCredits.type;
				if (leftLabel != null)
				{
					leftLabel.text = leftString;
					leftLabel.ProcessText();
					leftLabelBottom = leftLabel.GetSides(container)[3].y;
					
					if (rightLabel != null)
					{
						rightLabel.text = rightString;
						rightLabel.ProcessText();
						rightLabelBottom = rightLabel.GetSides(container)[3].y;
					}

					// let the label redraw itself
					yield return 0;

					// The next block starts under whichever column ends lower, which is the
					// smaller Y. A zero right bottom means there was no right column.
					ystack = rightLabelBottom == 0 || leftLabelBottom < rightLabelBottom ? leftLabelBottom : rightLabelBottom;
					if (rightLabel != null)
					{
						ystack -= 50;
					} 
					else 
					{
						ystack -= 25;
					}

					if (tempCredits.type == Credits.eType.logos) 
					{
						ystack -= 250;
					}
					
					// The max scroll height follows the lowest content plus a 200 margin; e.g.
					// ystack -1800 gives 2000.
					panel.panelMaxHeight = -ystack + 200;
					creditsContent.Add(leftLabel);
					if (rightLabel != null)
					{
						creditsContent.Add(rightLabel);
					}

					// On the flush pass this ends the coroutine: a 0.15 s delay arms auto-scroll
					// and creditsInited enables the medal check.
					if (i == Data.credits.Length)
					{
						scrollStartDelay = 0.15f;
						creditsInited = true;
						yield break;
					}
				}
				
				// reset the strings and counters for the next label
				leftString = string.Empty;
				rightString = string.Empty;
				leftLineCount = 0;
				rightLineCount = 0;
				leftLabelBottom = 0;
				rightLabelBottom = 0;

				// start appending to the left label if we have any text
				AppendStrings(ref leftString, tempCredits.title, ref leftLineCount);

				// build labels above so that we can get sizes when asking
				leftLabel = Instantiate(labelPrefab);

				leftLabel.transform.parent = container;
				leftLabel.transform.localScale = Vector3.one;

				// check if the right column is needed
				if (tempCredits.type == Credits.eType.person)
				{
					// append text to right label
					AppendStrings(ref rightString, tempCredits.person, ref rightLineCount);

					// build labels above so that we can get sizes when asking
					rightLabel = Instantiate(labelPrefab);
					// set up both labels' parents
					rightLabel.transform.parent = container;
					rightLabel.transform.localScale = Vector3.one;

					// set up both labels' pivot points
					leftLabel.pivot 	= UIWidget.Pivot.TopRight;
					rightLabel.pivot 	= UIWidget.Pivot.TopLeft;
					
					if (leftLineCount > rightLineCount)
					{
						AddNewlines(ref rightString, leftLineCount - rightLineCount, ref rightLineCount);
					}
					else if (rightLineCount > leftLineCount)
					{
						AddNewlines(ref leftString, rightLineCount - leftLineCount, ref leftLineCount);						
					}
				}
				else
				{
					// Single-column blocks are centred with a top pivot. rightLabel is nulled so
					// later merges don't append to a previous block's right label.
					rightString = string.Empty;
					rightLabel = null;
					leftLabel.pivot = UIWidget.Pivot.Top;
				}

				switch (tempCredits.type)
				{
				case Credits.eType.logos:
					// Logo entries drop their text and parent three logo sprites under the label,
					// placed 500 units apart horizontally and raised 100.
					leftString = string.Empty;
					sprite = Instantiate(logoPrefab);
					sprite.enabled = true;
					sprite.spriteName = "ABC";
					sprite.transform.parent = leftLabel.transform;
					sprite.transform.localPosition = Vector3.left * 500 + Vector3.up * 100;
					sprite.transform.localScale = Vector3.one;
					sprite.MakePixelPerfect();

					sprite = Instantiate(logoPrefab);
					sprite.enabled = true;
					sprite.spriteName = "100Years";
					sprite.transform.parent = leftLabel.transform;
					sprite.transform.localPosition = Vector3.up * 100;
					sprite.transform.localScale = Vector3.one;
					sprite.MakePixelPerfect();

					sprite = Instantiate(logoPrefab);
					sprite.enabled = true;
					sprite.spriteName = "AusGov";
					sprite.transform.parent = leftLabel.transform;
					sprite.transform.localPosition = Vector3.right * 500 + Vector3.up * 100;
					sprite.transform.localScale = Vector3.one;
					sprite.MakePixelPerfect();
					break;

				case Credits.eType.boldHeading:			
					leftLabel.bitmapFont 	= boldHeadingFont;
					leftLabel.fontSize 			= boldHeadingFontSize;
					leftLabel.spacingY 			= boldHeadingFontSpacing;
					leftLabel.color				= Colors.FontTitle;
					break;

				case Credits.eType.heading:
					leftLabel.bitmapFont 	= headingFont;
					leftLabel.fontSize 			= headingFontSize;
					leftLabel.spacingY 			= headingFontSpacing;
					leftLabel.color				= Colors.FontAlt;
					break;

				case Credits.eType.linkHeading:
					creditsLinks.Add(tempCredits);
					leftLabel.bitmapFont 	= italicHeadingFont;
					leftLabel.fontSize 			= italicHeadingFontSize;
					leftLabel.spacingY 			= italicHeadingFontSpacing;
					leftLabel.color				= Colors.FontBody;
					break;
				case Credits.eType.italicHeading:
					leftLabel.bitmapFont 	= italicHeadingFont;
					leftLabel.fontSize 			= italicHeadingFontSize;
					leftLabel.spacingY 			= italicHeadingFontSpacing;
					leftLabel.color				= Colors.FontBody;
					break;

				case Credits.eType.person:
					leftLabel.bitmapFont 	= headingFont;
					leftLabel.fontSize 			= headingFontSize;
					leftLabel.spacingY 			= headingFontSpacing;
					rightLabel.bitmapFont 	= italicHeadingFont;
					rightLabel.fontSize 		= italicHeadingFontSize;
					rightLabel.spacingY 		= italicHeadingFontSpacing;
					leftLabel.color				= Colors.FontAlt;
					rightLabel.color				= Colors.FontBody;
					break;

				default:
					leftLabel = null;
					rightLabel = null;
					break;
				}

				if (tempCredits.type == Credits.eType.person)
				{
					// The right-pivoted title sits at -25 and the left-pivoted name at +25, so the
					// two columns meet across the centre line.
					tempPos.x = -25;
					tempPos.y = ystack;
					leftLabel.transform.localPosition = tempPos;

					tempPos.x = 25;
					rightLabel.transform.localPosition = tempPos;
				}
				else
				{
					tempPos.x = 0;
					tempPos.y = ystack;
					leftLabel.transform.localPosition = tempPos;
				}
			}

			// Each link heading's underline runs as its own coroutine and sizes itself after its
			// own two-frame wait.
			if (tempCredits.type == Credits.eType.linkHeading)
			{
				underline = Instantiate(underlinePrefab);
				StartCoroutine(underline.SetTarget(leftLabel, tempCredits));
			}
		}
	}

	/// <summary>
	/// Adds the new text's line count and joins blocks with a blank line; e.g. appending "A\nB" to
	/// "X" gives "X\n\nA\nB" and adds 2 to the count.
	/// </summary>
	private void AppendStrings(ref string s, string newString, ref int lineCount)
	{
		lineCount += newString.Split('\n').Length;
		if (s.Length > 0)
		{
			// we need to separate in non-first cases
			s += "\n\n" + newString;
		}
		else
		{
			s += newString;
		}
	}

	/// <summary>
	/// Appends numOfLines newlines and adds the same amount to the count. Callers pass the positive
	/// difference between the two columns.
	/// </summary>
	private void AddNewlines(ref string s, int numOfLines, ref int lineCount)
	{
		for (int i = 0; i < numOfLines; i++)
		{
			s+= "\n";
		}
		lineCount += numOfLines;
	}

	private bool ProcessBackButton()
	{
		// Re-enables the burger menu and returns true to the input manager.
		BurgerMenu.Instance.EnableBurgerMenu();
		return true;
	}

}
