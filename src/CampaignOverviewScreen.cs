/*
 * Runs the campaign overview: a scrollable list built from Data.campaign plus one end entry, and a
 * map view that slides in over it. OpenOverviewScreen resets the scroll state and starts
 * BuildCampaignOverview, a coroutine that stacks the entries downward on the drag panel and waits
 * for each body entry to load. Update then tracks which entry has reached mid-screen, moves the
 * selected node and keeps only nearby entries active. When the overview state is deactivated,
 * every built entry is destroyed and unused assets are unloaded.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;

public class CampaignOverviewScreen : MonoSingleton<CampaignOverviewScreen> 
{
	[SerializeField]
	OverviewComponent headingPrefab;
	[SerializeField]
	OverviewComponent bodyPrefab;
	[SerializeField]
	EndOverviewComponent endPrefab;
	[SerializeField]
	Transform container;
	[SerializeField]
	GameObject overviewList;
	[SerializeField]
	GameObject overviewMap;
	private TweenPosition mapTween;

	[SerializeField]
	UITexture mapTexture;
	[SerializeField]
	UILabel[] mapLabels;

	[SerializeField]
	CampaignMapFocusBox box1;
	[SerializeField]
	CampaignMapFocusBox box2;

	[SerializeField]
	DragPanel panel;
	[SerializeField]
	MediaNodes nodes;

	float lastScrollPos = 0.0f;
	/// <summary>
	/// Index of the entry that has reached mid-screen. It is -1 after opening and can reach
	/// Data.campaign.Length, which is the end entry.
	/// </summary>
	int currentlySelected = 0;
	/// <summary>
	/// Built entries in display order, one per campaign item with the end entry last, so a finished
	/// list holds Data.campaign.Length + 1 items.
	/// </summary>
	List<OverviewComponent> overviewContent;

	bool initialised = false;

	public void Init()
	{
		if(initialised)
			return;

		panel.panelMinHeight = -UIStateManager.ScreenHeight * 0.5f;
		overviewContent = new List<OverviewComponent>();
		panel.Init();

		box1.ResetFocusBox(true);
		box2.ResetFocusBox(false);

		mapTween = overviewMap.GetComponent<TweenPosition>();

		// The map tween starts one screen width to the right.
		mapTween.from.x = UIStateManager.ScreenWidth;

		mapTween.SetOnFinished(MapTweenFinished);

		nodes.Init();

		// Deactivating the overview state calls OverviewActivated(false), which destroys the built
		// entries.
		UIStateManager.GetUIState(UIElement.CampaignOverview).ActivationCallback = OverviewActivated;
		initialised = true;
	}

	void Update()
	{
		if(!UIStateManager.IsUIElementVisible(UIElement.CampaignOverview))
			return;

		// Reacts only when the scroll position has changed and the coroutine has added every
		// entry, since the checks below read entries up to currentlySelected + 1.
		if(panel.CurrentHeight != lastScrollPos && overviewContent.Count == Data.campaign.Length + 1)
		{
			lastScrollPos = panel.CurrentHeight;

			bool movedDown = false;

			if(currentlySelected < Data.campaign.Length)
			{
				// An entry is reached once its top is above mid-screen. With a screen height of
				// 800 and CurrentHeight 300, the next entry is selected if its top lies less than
				// 700 below the panel origin.
				if(panel.CurrentHeight + UIStateManager.ScreenHeight *0.5f > -overviewContent[currentlySelected + 1].transform.localPosition.y)
				{
					currentlySelected ++;

					// The end entry has no node of its own, so reaching it keeps the node before
					// it selected.
					if(currentlySelected == Data.campaign.Length)
						nodes.UpdateSelectedNode(currentlySelected - 1);
					else
						nodes.UpdateSelectedNode(currentlySelected);

					// Only the selected entry and its neighbours stay active: moving down shows
					// the entry below and hides the one two above.
					if(currentlySelected + 1 < overviewContent.Count)
						overviewContent[currentlySelected + 1].gameObject.SetActive(true);

					if(currentlySelected - 2 >= 0)
						overviewContent[currentlySelected - 2].gameObject.SetActive(false);

					movedDown = true;
				}
			}



			if(!movedDown && currentlySelected > 0)
			{
				// Moves back up once the selected entry's top drops below mid-screen. This is
				// checked only if the frame did not move down, so each frame moves at most one
				// step.
				if(panel.CurrentHeight + UIStateManager.ScreenHeight *0.5f < -overviewContent[currentlySelected].transform.localPosition.y)
				{
					currentlySelected --;
					nodes.UpdateSelectedNode(currentlySelected);

					if(currentlySelected + 2 < overviewContent.Count)
						overviewContent[currentlySelected + 2].gameObject.SetActive(false);
					
					if(currentlySelected - 1 >= 0)
						overviewContent[currentlySelected - 1].gameObject.SetActive(true);
				}
			}

			// When the selected index equals the node count and a profile exists, the profile's
			// medal_01 is unlocked.
			if(currentlySelected == nodes.Count && UserProfileManager.GetCurrentUserProfile() != null)
			{
				UserProfileManager.GetCurrentUserProfile().SetMedalUnlocked("medal_01");
			}
		}
	}

	public void SetMapVisible()
	{
		InputManager.RegisterBackButton(ProcessBackButtonMap);

		UIStateManager.SetUIElementActive(UIElement.BurgerMenu,false,true,false, false);

		overviewMap.SetActive(true);
		Texture newTexture = null;

		// Before any entry is selected, on the first entry, and on the end entry, the first
		// campaign item's map is shown.
		if(currentlySelected > 0 && currentlySelected < Data.campaign.Length)
		{
			newTexture = Resources.Load<Texture>("CampaignOverview/" + Data.campaign[currentlySelected].mapURL);
		} else
		{
			newTexture = Resources.Load<Texture>("CampaignOverview/" + Data.campaign[0].mapURL);
		}

		// A failed load leaves the previous map texture in place.
		if(newTexture != null)
			mapTexture.mainTexture = newTexture;

		mapTween.PlayForward();
	}

	public void SetListVisible()
	{
		InputManager.RegisterBackButton(ProcessBackButtonList);

		overviewList.SetActive(true);
		mapTween.PlayReverse();
	}

	void MapTweenFinished()
	{
		// Forward means the map has covered the list, so the list is hidden. Reverse resets both
		// focus boxes and hides the map.
		if(mapTween.direction == AnimationOrTween.Direction.Forward)
		{
			overviewList.SetActive(false);
		}
		else
		{
			box1.ResetFocusBox(true);
			box2.ResetFocusBox(false);
			overviewMap.SetActive(false);
		}
	}

	public void OpenOverviewScreen()
	{
		List<UIWidget> widgets = new List<UIWidget>(GetComponentsInChildren<UIWidget>(true));
		
		for(int i = 0; i < widgets.Count; i++)
		{
			// Every child widget, inactive ones included, that does not already update its anchors
			// each frame is switched to that mode; widgets already in that mode are dropped from
			// the list.
			if(widgets[i].updateAnchors == UIRect.AnchorUpdate.OnUpdate)
			{
				widgets.RemoveAt(i);
				i --;
			}
			else
				widgets[i].updateAnchors = UIRect.AnchorUpdate.OnUpdate;
		}
		
		panel.Reset(); //sets panel to top
		
		lastScrollPos = 0;
		// Set to -1 so the first downward step selects entry 0 once its top reaches mid-screen.
		currentlySelected = -1;

		

		SetListVisible();
		mapTween.ResetToBeginning();

		UIStateManager.SetUIElementActive(UIElement.CampaignOverview, true, true);

		nodes.SetNodesActive(Data.campaign.Length, 0);

		// Entries are added over several frames, and Update ignores scrolling until all of them
		// are present.
		StartCoroutine(BuildCampaignOverview());

		Data.tracking.visit_campaign_overview_screen.Track(new string[] { Data.currentBattle.ToString() });
	}

	IEnumerator BuildCampaignOverview()
	{
		Vector3 tempPos = Vector3.zero;
		float yStack = 0;

		for(int i = 0; i < Data.campaign.Length; i ++)
		{
			OverviewComponent tempComponent = null;

			// The first item uses the heading prefab and is measured at once. Body entries are
			// measured only after their loading state leaves Loading.
			if(i == 0)
				tempComponent = GameObject.Instantiate(headingPrefab) as OverviewComponent;
			else
				tempComponent = GameObject.Instantiate(bodyPrefab) as OverviewComponent;
							
			tempComponent.Init(Data.campaign[i], i == 0);
			
			tempPos.y = yStack;
			
			tempComponent.transform.parent = panel.transform;
			tempComponent.transform.localScale = Vector3.one;
			tempComponent.transform.localPosition = tempPos;

			if(i == 0)
			{
				yStack-=tempComponent.getHeight();
			}else
			{
				while(tempComponent.LoadingState == LoadingState.Loading)
					yield return 0;
				
				yStack-=tempComponent.getHeight();

				// The scroll limit grows as each body entry is measured, so entries already built
				// can be scrolled while later ones load.
				panel.panelMaxHeight = -yStack;
			}

			overviewContent.Add(tempComponent);

			yield return 0;
			// Text becomes a mesh one frame after the entry is placed, using the panel's starting
			// render queue.
			tempComponent.ConvertTextToMesh(panel.scrollPanel.startingRenderQueue);
		}



		//END OBJECT
		OverviewComponent temp = null;
		temp = GameObject.Instantiate(endPrefab) as EndOverviewComponent;
		(temp as EndOverviewComponent).Init(Data.campaign.ToArray());
		
		tempPos.y = yStack;
		
		temp.transform.parent = panel.transform;
		temp.transform.localScale = Vector3.one;
		temp.transform.localPosition = tempPos;
		
		yStack-=temp.getHeight();

		yStack += UIStateManager.ScreenHeight * 0.5f; //just so the user is forced to scroll to the end

		overviewContent.Add(temp);

		panel.panelMaxHeight = -yStack;

		// Only the first two entries start active; Update activates later ones as the selection
		// moves.
		for(int i = 2; i < overviewContent.Count; i++)
		{
			overviewContent[i].gameObject.SetActive(false);
		}
	}
	
	void OverviewActivated(bool active)
	{
		// Cleanup runs only on deactivation with built entries, so reopening builds the list again
		// from nothing.
		if(!active && overviewContent.Count != 0)
		{
			for(int i = 0; i < overviewContent.Count; i++)
			{
				Destroy(overviewContent[i].gameObject);
			}

			overviewContent.Clear();

			Resources.UnloadUnusedAssets();
			GC.Collect();
		}
	}

	public void LinkPressed(int item)
	{
		// item indexes the built entries, and the panel springs so that entry's top is at the
		// panel's reference height.
		panel.StartSpring(-overviewContent[item].transform.localPosition.y);
	}

	/// <summary>
	/// Appends newString to s, with a blank line between them when s is not empty, and adds its
	/// line count: "a\nb" adds 2.
	/// </summary>
	void OverviewActivated(ref string s, string newString, ref int lineCount)
	{
		lineCount = lineCount + newString.Split('\n').Length;
		
		if(s.Length > 0)
		{
			s = s + "\n\n" + newString;
		} else
		{
			s = s + newString;
		}
		
	}
	
	/// <summary>
	/// Appends numOfLines newline characters to s and adds the same count to lineCount.
	/// </summary>
	void OverviewActivated(ref string s, int numOfLines, ref int lineCount)
	{
		for(int i = 0; i < numOfLines; i++)
			s = s + "\n";
		
		lineCount = lineCount + numOfLines;
	}

	bool ProcessBackButtonList()
	{
		MonoSingleton<BurgerMenu>.Instance.EnableBurgerMenu();
		return true;
	}

	bool ProcessBackButtonMap()
	{
		// Back is ignored while the map is sliding; otherwise it returns to the list view.
		if(mapTween.IsTweening)
			return false;

		SetListVisible();
		return true;
	}
}
