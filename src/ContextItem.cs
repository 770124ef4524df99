/*
 * A UI card for one event. Init copies the event's time, title and description into labels and
 * sorts its asset items into slots: up to two photos, one diary, one model, two people and one
 * diorama. SetActive shows or hides the container and starts the base class's loading or
 * unloading. LoadData resolves sprites against atlas arrays held on BuildContextItems and fills
 * the remaining widgets, and UnloadData blanks them again. Each Selected method passes the event
 * and one chosen asset to ContextBar and MediaView, and OnGUI draws ids when debug mode is on.
 */
using DG.Tweening;
using SimpleJSON;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;

public class ContextItem : DynamicLoading
{
	public int dataIndex;

	public GameObject container;
	public UISprite panel;

	public UILabel timeLabel;
	public UILabel titleLabel;
	public UILabel contentLabel;
	
	public UISprite featureImage;

	/// <summary>
	/// Init fills this with at most two photos, in asset order. LoadData and OnGUI index it with
	/// photostack's indices, so each photostack entry i pairs with photosData[i].
	/// </summary>
	public DPhoto[] photosData;
	private string[] photostackIDs;
	public UISprite[] photostack;

	public DDiary diaryData;
	public UILabel diaryTranscript;
	public UILabel diaryPerson;
	
	public DModel modelData;
	public UISprite modelImage;
	public UILabel modelName;
	
	public DPeople profileData;
	public UISprite profileImage;
	public UILabel profileName;

	public DPeople profile2Data;
	public UISprite profileImage2;
	public UILabel profileName2;
	
	public DDiorama dioramaData;
	
	public DVideoIndex videoData;

	#region Properties

	public DEvent eventData { get; protected set; }

	/// <summary>
	/// Recalculates the panel bounds first so the height reflects current content, then applies
	/// this item's Y scale; e.g. a 400-unit panel at local scale 0.5 reports 200.
	/// </summary>
	public float height
	{
		get
		{
			panel.CalculateBounds();
			return panel.height * transform.localScale.y;
		}
	}

	#endregion

	/// <summary>
	/// Returns early when the container is already in the requested state, so repeated calls don't
	/// restart loading or unloading.
	/// </summary>
	public void SetActive(bool active)
	{
		if (container.activeSelf == active) return;

		container.SetActive(active);

		if (active)
			StartLoadingData(false);
		else
			StartUnloadingData(false);
	}

	public virtual void Init(DEvent data)
	{
		eventData = data;

		if (timeLabel != null)
			timeLabel.text = TimeManager.GetAppropriateTimeFormatFromNormalisedTime(data.timeA_normalised);

		if (titleLabel != null)
			titleLabel.text = eventData.title.ToUpper();

		if (contentLabel != null)
			contentLabel.text = eventData.description;
		
		var assetItems = data.assetItems;
		// Only photosData is reallocated here. The diary, model, profile and diorama fields are
		// assigned only while they are still null, so any value they already hold is kept.
		photosData = new DPhoto[2];
		for (var i = 0; i < assetItems.Length; ++i)
		{
			for (int j = 0; j < photosData.Length; j++)
			{
				// A non-photo item casts to null, so the first empty slot stays empty and a later
				// photo can still fill it.
				if (photosData[j] == null)
				{
					photosData[j] = assetItems[i] as DPhoto;
					break;
				}
			}

			if (diaryData == null)
				diaryData = assetItems[i] as DDiary;

			if (modelData == null)
				modelData = assetItems[i] as DModel;

			// The second person goes to profile2Data only once profileData is set; e.g. items
			// [person A, model, person B] give profileData = A and profile2Data = B.
			if (profileData == null)
				profileData = assetItems[i] as DPeople;
			else if (profile2Data == null)
				profile2Data = assetItems[i] as DPeople;

			if (dioramaData == null)
				dioramaData = assetItems[i] as DDiorama;
		}

		// With no second person, the second profile's parent object is hidden so an empty slot
		// isn't shown.
		if (profile2Data == null && profileName2 != null)
		{
			if (profileName2.transform.parent.gameObject.activeSelf == true)
			{
				profileName2.transform.parent.gameObject.SetActive(false);
			}
		}
	}
	#region DynamicLoading

	protected override IEnumerator LoadData()
	{
		// Empty photo slots disable their sprite. Otherwise the thumbnail path becomes the sprite
		// name, and the first thumbnail atlas that lists that name is assigned.
		if (photostack.Length > 0)
		{
			for (int i = 0; i < photostack.Length; i++)
			{
				if (photostack[i] != null)
				{
					if (photosData[i] == null)
					{
						photostack[i].enabled = false;
						continue;
					}
				
					photostack[i].spriteName = ToolsData.GetPath(photosData[i].url, ToolsData.eTypePath.thumbnail);
					Debug.Log("SPRITENAME: " + photostack[i].spriteName);
					for (var j = 0; j < BuildContextItems.PhotoThumbAtlas.Length; ++j)
					{
						if (BuildContextItems.PhotoThumbAtlas[j].GetListOfSprites().Contains(photostack[i].spriteName))
						{
							photostack[i].atlas = BuildContextItems.PhotoThumbAtlas[j];
							break;
						}
					}

					// Portrait thumbnails, where height exceeds width, get a reduced X scale.
					// Landscape thumbnails keep their prefab scale.
					if (photostack[i].GetAtlasSprite().height > photostack[i].GetAtlasSprite().width)
					{
						photostack[i].transform.localScale = new Vector3(0.6237643f, 1, 1);
					}

					// With a single photo the stack is straightened by resetting its rotation.
					if (photosData[1] == null)
					{
						photostack[i].transform.rotation = Quaternion.identity;
					}
				}
			}
		}

		// The feature atlas is chosen by battle: a value of 0 uses the first atlas and any other
		// value uses the second.
		if (eventData.featureSprite != string.Empty)
		{
			if (featureImage != null)
			{
				featureImage.spriteName = ToolsData.GetPath(eventData.featureSprite, ToolsData.eTypePath.full);
				if ((int)Data.currentBattle == 0)
				{
					featureImage.atlas = BuildContextItems.FeatureImageAtlas1;
				}
				else
				{
					featureImage.atlas = BuildContextItems.FeatureImageAtlas2;
				}
			}
		}
		else
		{
			// Without a feature sprite, the title is re-anchored to the time label and the image
			// is collapsed to zero width, so the layout closes the gap.
			titleLabel.topAnchor.target = timeLabel.transform;
			if (featureImage != null)
			{
				featureImage.spriteName = string.Empty;
				featureImage.enabled = false;
				featureImage.width = 0;
			}
		}

		if (diaryData != null)
		{
			if (diaryTranscript != null)
			{
				diaryTranscript.text = diaryData.name;
			}

			if (diaryPerson != null)
			{
				diaryPerson.text = diaryData.author.ToUpper();
			}
		}

		if (modelData != null)
		{
			if (modelImage != null)
			{
				modelImage.spriteName = modelData.thumbnail;
				// A model with no thumbnail falls back to a fixed sprite name, the same one
				// UnloadData restores.
				if (modelImage.spriteName == string.Empty)
				{
					modelImage.spriteName = "TEST_video_thumb";
				}
			}

			if (modelName != null)
			{
				modelName.text = modelData.name.ToUpper();
				modelName.overflowMethod = UILabel.Overflow.ResizeHeight;
			}
		}

		if (profileData != null)
		{
			if (profileName != null)
			{
				// An empty rank gives just the upper-cased name; otherwise rank and name are
				// stacked on two lines.
				if (profileData.rank.Length == 0)
					profileName.text = profileData.name.ToUpper();
				else
					profileName.text = profileData.rank.ToUpper() + "\n" + profileData.name.ToUpper();
			}
			if (profileImage != null)
			{
				profileImage.type = UIBasicSprite.Type.Simple;
				profileImage.atlas = GetProfileAtlas(profileData.profileIcon);
				profileImage.spriteName = profileData.profileIcon;
			}

		}

		if (profile2Data != null)
		{
			if (profileName2 != null)
			{
				if (profile2Data.rank.Length == 0)
					profileName2.text = profile2Data.name.ToUpper();
				else
					profileName2.text = profile2Data.rank.ToUpper() + "\n" + profile2Data.name.ToUpper();
			}
			if (profileImage2 != null)
			{
				profileImage2.type = UIBasicSprite.Type.Simple;
				profileImage2.atlas = GetProfileAtlas(profile2Data.profileIcon);
				profileImage2.spriteName = profile2Data.profileIcon;
			}

		}

		// Waits one frame before reporting completion to the base class.
		yield return 0;
		LoadingComplete();
	}

	/// <summary>
	/// Returns the first face atlas whose sprite list contains the icon name, or the first atlas
	/// when none does. FaceAtlases therefore needs at least one entry.
	/// </summary>
	protected UIAtlas GetProfileAtlas(string profile)
	{
		for (int i = 0; i < BuildContextItems.FaceAtlases.Length; i++)
		{
			if (BuildContextItems.FaceAtlases[i].GetListOfSprites().Contains(profile))
			{
				return BuildContextItems.FaceAtlases[i];
			}
		}
		return BuildContextItems.FaceAtlases[0];
	}
	
	/// <summary>
	/// Clears text and sprite names but keeps the data fields, so a later LoadData can repopulate
	/// the card from the same data.
	/// </summary>
	protected override IEnumerator UnloadData()
	{
		if (featureImage != null)
		{
			featureImage.spriteName = string.Empty;
		}
		
		if (diaryTranscript != null)
		{
			diaryTranscript.text = string.Empty;
		}
		if (diaryPerson != null)
		{
			diaryPerson.text = string.Empty;
		}

		if (modelImage != null)
		{
			modelImage.spriteName = "TEST_video_thumb";
		}
		if (modelName != null)
		{
			modelName.text = string.Empty;
		}

		if (profileName != null)
			profileName.text = string.Empty;
		if (profileName2 != null)
			profileName2.text = string.Empty;

		UnloadingComplete();
		yield break;
	}

	#endregion
	
	public void SelectedFeature()
	{
		ContextBar.Instance.SetTimeFromEvent(eventData);
		// Opens the media view at the event's first asset, so assetItems must be non-empty.
		MediaView.Instance.ShowEventData(eventData, eventData.assetItems[0]);
	}

	public void SelectedImages()
	{
		ContextBar.Instance.SetTimeFromEvent(eventData);
		// photosData[0] holds the first photo Init found.
		MediaView.Instance.ShowEventData(eventData, photosData[0]);
	}

	public void SelectedDiary()
	{
		ContextBar.Instance.SetTimeFromEvent(eventData);
		MediaView.Instance.ShowEventData(eventData, diaryData);
	}

	public void SelectedModel()
	{
		ContextBar.Instance.SetTimeFromEvent(eventData);
		MediaView.Instance.ShowEventData(eventData, modelData);
	}

	public void SelectedProfile()
	{
		ContextBar.Instance.SetTimeFromEvent(eventData);
		MediaView.Instance.ShowEventData(eventData, profileData);
	}

	public void SelectedProfile2()
	{
		ContextBar.Instance.SetTimeFromEvent(eventData);
		MediaView.Instance.ShowEventData(eventData, profile2Data);
	}

	#region Debug
	/// <summary>
	/// The overlay converts widget corners to screen space. GUI's Y axis runs downward, so each Y
	/// is taken as Screen.height minus the camera's Y.
	/// </summary>
	void OnGUI()
	{
		if (Settings.DebugMode)
		{
			if (eventData == null || MediaView.IsOpen) return;

			GUI.color = Color.red;

			Vector3 pos = panel.worldCorners[2];
			pos = panel.anchorCamera.WorldToScreenPoint(pos);
			pos.x 	-= 100;
			pos.y 	= Screen.height - pos.y + 30;
			
			GUI.Label(new Rect(pos.x, pos.y, 100, 40), eventData.id);

			if (featureImage != null && eventData.featureSprite != string.Empty)
			{
				pos = featureImage.worldCorners[2];
				pos = panel.anchorCamera.WorldToScreenPoint(pos);
				pos.x 	-= 75;
				pos.y 	= Screen.height - pos.y + 30;

				GUI.Label(new Rect(pos.x, pos.y, 100, 40), eventData.assetItems[0].id);
			}

			if (photostack.Length > 0)
			{
				for (int i = 0; i < photostack.Length; i++)
				{
					if (photostack[i] != null && photosData[i] != null)
					{
						// Every photo id is anchored at photostack[0]'s corner and stepped 20
						// pixels lower per index.
						pos = photostack[0].worldCorners[2];
						pos = panel.anchorCamera.WorldToScreenPoint(pos);
						pos.y   = Screen.height - pos.y + (i * 20);

						GUI.Label(new Rect(pos.x, pos.y, 100, 40), photosData[i].id);
					}
				}
			}

			if (diaryTranscript != null && diaryData != null)
			{
				pos = diaryPerson.worldCorners[0];
				pos = panel.anchorCamera.WorldToScreenPoint(pos);
				pos.x 	-= 75;
				pos.y 	= Screen.height - pos.y;

				GUI.Label(new Rect(pos.x, pos.y, 100, 40), diaryData.id);
			}

			if (modelImage != null && modelData != null)
			{
				pos = modelImage.worldCorners[2];
				pos = panel.anchorCamera.WorldToScreenPoint(pos);
				pos.x 	-= 100;
				pos.y 	= Screen.height - pos.y;

				GUI.Label(new Rect(pos.x, pos.y, 100, 40), modelData.id);
			}

			if (profileImage != null && profileData != null)
			{
				pos = profileImage.worldCorners[0];
				pos = panel.anchorCamera.WorldToScreenPoint(pos);
				pos.y 	= Screen.height - pos.y;

				GUI.Label(new Rect(pos.x, pos.y, 100, 40), profileData.id);
			}

			if (profileImage2 != null && profile2Data != null)
			{
				pos = profileImage2.worldCorners[0];
				pos = panel.anchorCamera.WorldToScreenPoint(pos);
				pos.y 	= Screen.height - pos.y;

				GUI.Label(new Rect(pos.x, pos.y, 100, 40), profile2Data.id);
			}
		}
	}
	#endregion
}
