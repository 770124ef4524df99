/*
 * One medal tile on the achievements screen. Init looks up the medal's data by id once.
 * RefreshInfo, called on each screen refresh, switches between the unlocked look with its award
 * date and the locked look with a hidden sprite. Selecting an unlocked tile reopens the popup
 * without counting a new award.
 */
using UnityEngine;
using System;

public class Medal : MonoBehaviour 
{
	DataAppTypes.Medals medalData;
	private string spriteName;

	[SerializeField]
	UISprite icon;
	[SerializeField]
	UILabel title;
	[SerializeField]
	UILabel required;
	[SerializeField]
	UILabel achieved;

	public void Init(string medalID)
	{
		medalData = Data.medals[medalID];
		// The sprite name is the id text after its first underscore; locked tiles add "_hidden" to
		// it.
		spriteName = medalID.Substring(medalID.IndexOf('_')+1);

		title.text = medalData.name.ToUpper();
		required.text = medalData.unlockRequirement;
	}

	public void RefreshInfo()
	{
		if(UserProfileManager.GetCurrentUserProfile().GetMedalUnlocked(medalData.id))
		{
			icon.spriteName = spriteName;
			title.color = Colors.FontTitle;
			required.color = Colors.FontBody;
			DateTime unlocktime = UserProfileManager.GetCurrentUserProfile().GetMedalUnlockDate(medalData.id);
			// The month name comes from the current culture and is upper-cased, and the day is
			// padded to two digits.
			string s = "AWARDED ON " + unlocktime.ToString("MMMM").ToUpper() + ' ' + unlocktime.Day.ToString("00") + ", " + unlocktime.Year.ToString();
			achieved.text = s;
		} else //locked
		{
			icon.spriteName = spriteName + "_hidden";
			title.color = Colors.FontAlt;
			required.color = Colors.DisabledGrey;
			achieved.text = string.Empty;
		}
	}

	public void MedalSelected()
	{
		if(UserProfileManager.GetCurrentUserProfile().GetMedalUnlocked(medalData.id))
			MonoSingleton<AchievementPopup>.Instance.OpenAchievementPopup(medalData, true);
	}
}
