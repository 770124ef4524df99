/*
 * One chapter button in the chapter menu. Init fills its title and time from Data.chapters, or
 * blanks the labels and disables the button and all child sprites when the row is null. Refresh
 * greys out watched chapters and rewrites the PlayCurrent label from the user's last watched
 * chapter in the current battle. Selected hands the display to the ChapterMenu singleton.
 */
using System;
using UnityEngine;

public class ChapterDisplay : MonoBehaviour
{
	public Chapter chapter;
	public UILabel timeLabel;
	public UILabel titleLabel;
	protected UIMultiTargetButton button;
	protected UISprite[] sprites;
	/// <summary>
	/// Only real chapters from Chapter1 to Chapter11 get data; Intro, which has no data row, and
	/// other values such as PlayLast and PlayCurrent keep their scene text.
	/// </summary>
	public void Init()
	{
		if (this.chapter >= Chapter.Chapter1 && this.chapter <= Chapter.Chapter11)
		{
			// Child components are looked up once and cached, so the first Init call fixes which
			// sprites are toggled.
			if (this.button == null)
			{
				this.button = base.GetComponentInChildren<UIMultiTargetButton>();
				this.sprites = base.GetComponentsInChildren<UISprite>();
			}
			DChapter chapterData = Data.chapters[(int)this.chapter];
			if (chapterData == null)
			{
				this.titleLabel.text = string.Empty;
				this.timeLabel.text = string.Empty;
				this.button.enabled = false;
				for (int i = 0; i < this.sprites.Length; i++)
				{
					this.sprites[i].enabled = false;
				}
			}
			else
			{
				this.button.enabled = true;
				for (int j = 0; j < this.sprites.Length; j++)
				{
					this.sprites[j].enabled = true;
				}
				this.titleLabel.text = Data.chapters[(int)this.chapter].name;
				// Each "/1917" substring is removed from the stored time text before display.
				this.timeLabel.text = Data.chapters[(int)this.chapter].time.Replace("/1917", string.Empty);
			}
		}
	}
	public void Refresh()
	{
		if (this.chapter != Chapter.Intro)
		{
			// Any battle other than battleA reads the battleB progress field.
			int lastChapterWatched = (int)((Data.currentBattle != eBattle.battleA) ? UserProfileManager.GetCurrentUserProfile().battleBLastChapterWatched : UserProfileManager.GetCurrentUserProfile().battleALastChapterWatched);
			if (this.chapter == Chapter.PlayLast)
			{
				// A negative value means nothing has been watched yet, and the label is left as it
				// is.
				if (lastChapterWatched >= 0)
				{
					MonoSingleton<ChapterMenu>.Instance.GetChapterDisplay((Chapter)lastChapterWatched);
				}
			}
			else if (this.chapter == Chapter.PlayCurrent)
			{
				if (lastChapterWatched >= 0)
				{
					// From Intro onward the label shows the current clock time; earlier values
					// show INTRO instead.
					if (ChapterMenu.CurrentChapter >= Chapter.Intro)
					{
						this.titleLabel.text = "CONTINUE FROM CURRENT TIME (" + TimeManager.NormalisedTimeTo24HrString() + ")";
					}
					else
					{
						this.titleLabel.text = "CONTINUE FROM CURRENT TIME (INTRO)";
					}
				}
			}
			else if (UserProfileManager.GetCurrentUserProfile().GetChapterWatched(this.chapter))
			{
				// The time label is optional on some displays and is checked before recolouring.
				if (this.timeLabel != null)
				{
					this.timeLabel.color = Colors.FontAlt;
				}
				this.titleLabel.color = Colors.DisabledGrey;
			}
			else
			{
				if (this.timeLabel != null)
				{
					this.timeLabel.color = Colors.FontTitle;
				}
				this.titleLabel.color = Colors.FontBody;
			}
		}
	}
	public void Selected()
	{
		MonoSingleton<ChapterMenu>.Instance.ChapterSelected(this);
	}
}
