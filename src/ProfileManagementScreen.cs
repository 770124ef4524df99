using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Profile screen over UserProfileManager: greet the returning user, find, create or change a
/// profile, log out. It cannot be closed while no profile is loaded. Its content is the children
/// of its object.
/// </summary>
public class ProfileManagementScreen : MapPopup<ProfileManagementScreen>
{
	private enum Page
	{
		Returning,
		Change,
		Find,
		Create
	}

	[SerializeField]
	private UILabel titleLabel;
	[SerializeField]
	private UILabel messageLabel;
	[SerializeField]
	private GameObject returningPage;
	[SerializeField]
	private GameObject changePage;
	[SerializeField]
	private GameObject findPage;
	[SerializeField]
	private GameObject createPage;
	[SerializeField]
	private UIInput nameInput;
	[SerializeField]
	private Transform profileList;
	[SerializeField]
	private UILabel profileRowPrefab;
	[SerializeField]
	private float rowHeight = 80f;

	private Page page;
	private List<UILabel> rows = new List<UILabel>();

	public bool IsOpen { get; private set; }

	/// <summary>
	/// returningUser greets the loaded profile; otherwise, or with none loaded, it opens on the
	/// find or create choice.
	/// </summary>
	public void OpenProfileManagementScreen(bool returningUser)
	{
		if (!IsOpen)
		{
			InputManager.RegisterBackButton(ProcessBackButton);
		}
		SetVisible(true);
		if (returningUser && !UserProfileManager.IsCurrentProfileEmpty())
		{
			ShowPage(Page.Returning, "WELCOME BACK, " + UserProfileManager.GetCurrentUserProfile().ProfileName.ToUpper());
			Data.tracking.visit_profile_returning_user_screen.Track(Data.currentBattle.ToString());
		}
		else
		{
			ShowChangePage();
		}
	}

	public void ShowChangePage()
	{
		if (UserProfileManager.GetKnownUserProfiles().Length == 0)
		{
			ShowCreatePage();
			return;
		}
		ShowPage(Page.Change, "CHANGE PROFILE");
		Data.tracking.visit_profile_change_screen.Track(Data.currentBattle.ToString());
	}

	public void ShowFindPage()
	{
		ShowPage(Page.Find, "FIND PROFILE");
		for (int i = 0; i < rows.Count; i++)
		{
			Destroy(rows[i].gameObject);
		}
		rows.Clear();
		string[] names = UserProfileManager.GetKnownUserProfiles();
		for (int i = 0; i < names.Length; i++)
		{
			UILabel row = Instantiate(profileRowPrefab);
			row.name = names[i];
			row.text = names[i].ToUpper();
			row.transform.parent = profileList;
			row.transform.localPosition = new Vector3(0f, -i * rowHeight, 0f);
			row.transform.localScale = Vector3.one;
			rows.Add(row);
		}
		Data.tracking.visit_profile_find_screen.Track(Data.currentBattle.ToString());
	}

	public void ShowCreatePage()
	{
		ShowPage(Page.Create, "NEW PROFILE");
		nameInput.value = string.Empty;
		Data.tracking.visit_profile_create_screen.Track(Data.currentBattle.ToString());
	}

	/// <summary>
	/// A row of the find page; the row is named after its profile.
	/// </summary>
	public void ProfileSelected(GameObject row)
	{
		if (UserProfileManager.LoadUserProfile(row.name, true))
		{
			CloseProfileManagementScreen();
		}
		else
		{
			messageLabel.text = "That profile could not be found.";
		}
	}

	/// <summary>
	/// The create button and the name field's submit.
	/// </summary>
	public void NameSubmitted()
	{
		CreateProfile(nameInput.value);
	}

	public void CreateProfile(string profileName)
	{
		profileName = profileName.Trim();
		if (profileName.Length == 0)
		{
			messageLabel.text = "Please enter a name.";
		}
		else if (Array.Exists(UserProfileManager.GetKnownUserProfiles(), n => string.Equals(n, profileName, StringComparison.OrdinalIgnoreCase)))
		{
			messageLabel.text = "That name is already taken.";
		}
		else if (UserProfileManager.CreateNewUserProfile(profileName, true))
		{
			CloseProfileManagementScreen();
		}
		else
		{
			messageLabel.text = "A name may not contain a comma.";
		}
	}

	public void LogOut()
	{
		Data.tracking.trigger_logout.Track(Data.currentBattle.ToString(), page.ToString());
		UserProfileManager.HardSaveAll();
		UserProfileManager.SetCurrentUserProfileToEmpty();
		ShowChangePage();
	}

	/// <summary>
	/// Saves everything and closes; the first close after loading reveals the map.
	/// </summary>
	public void CloseProfileManagementScreen()
	{
		if (UserProfileManager.IsCurrentProfileEmpty())
		{
			messageLabel.text = "Please choose or create a profile.";
			return;
		}
		UserProfileManager.HardSaveAll();
		SetVisible(false);
		InputManager.DeregisterBackButton(true);
		if (UIStateManager.IsUIElementVisible(UIElement.LoadingScreen))
		{
			UIStateManager.SetUIElementActive(UIElement.LoadingScreen, false);
			UIStateManager.SetUIElementActive(UIElement.MapScreen, true);
		}
	}

	public void Back()
	{
		if (page == Page.Find || page == Page.Create)
		{
			ShowChangePage();
		}
		else
		{
			CloseProfileManagementScreen();
		}
	}

	private void ShowPage(Page page, string title)
	{
		this.page = page;
		titleLabel.text = title;
		messageLabel.text = string.Empty;
		returningPage.SetActive(page == Page.Returning);
		changePage.SetActive(page == Page.Change);
		findPage.SetActive(page == Page.Find);
		createPage.SetActive(page == Page.Create);
		profileList.gameObject.SetActive(page == Page.Find);
		nameInput.gameObject.SetActive(page == Page.Create);
	}

	protected override void SetVisible(bool visible)
	{
		IsOpen = visible;
		base.SetVisible(visible);
	}

	private bool ProcessBackButton()
	{
		Back();
		// While it stays open, the next back press comes here again.
		return !IsOpen;
	}
}
