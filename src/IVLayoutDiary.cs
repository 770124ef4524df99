/*
 * Builds the diary index as a coroutine: entries are stacked in one column, with a new heading
 * whenever the category changes between consecutive entries, and a frame is yielded after every
 * third entry. Activating an entry opens it on its own, or, when its id is in referencedEntries,
 * together with the diary items of the first event that contains it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class IVLayoutDiary : IVLayoutItem 
{
	[SerializeField] private IVHeadingComponent headingPrefab;
	[SerializeField] private IVDiaryComponent diaryPrefab;

	private HashSet<string> referencedEntries;

	private void OnEnable () 
	{

	}

	public override IEnumerator Init(DragPanel panel)
	{
		Vector3 tempPos = Vector3.zero;
		float yStack = -200;
		components = new List<IVHeadingComponent>();
		
		referencedEntries = new HashSet<string>();
		
		string currentCategory = string.Empty;
		
		for (int i = 0; i < Data.diary.Length; ++i)
		{
			bool newCat = false;
			// Only adjacent entries are grouped, so Data.diary must be sorted by category to get a
			// single heading per category.
			if (Data.diary[i].category != currentCategory)
			{
				currentCategory = Data.diary[i].category;
				newCat = true;
				
				IVHeadingComponent tempHeading = (IVHeadingComponent)Instantiate(headingPrefab);
				tempPos.x = 0;
				tempPos.y = yStack;
				tempHeading.transform.parent = transform;
				tempHeading.transform.localScale = Vector3.one;
				tempHeading.transform.localPosition = tempPos;
				tempHeading.Init(currentCategory, string.Empty);
				components.Add(tempHeading);
				
				yStack -= 150;
			}

			
			IVDiaryComponent tempDiary = (IVDiaryComponent)Instantiate(diaryPrefab);
			tempPos.y = yStack;
			tempDiary.transform.parent = transform;
			tempDiary.transform.localScale = Vector3.one;
			tempDiary.transform.localPosition = tempPos;
			tempDiary.Init(Data.diary[i]);
			components.Add(tempDiary);
			
			// Only the first entry under each heading keeps its dots.
			if (!newCat) { tempDiary.HideDots(); }
			yStack -= 300;
			panel.panelMaxHeight = -yStack;
			
			if (i % 3 == 2) 
			{
				yield return 0;
			} 
		}
		
		// Adds 300 units of space below the last entry.
		yStack -= 300;
		panel.panelMaxHeight = -yStack;
	}
	
	public override void SetMediaActivated (DItem data)
	{
		// referencedEntries is created empty in Init, so Init must run before this method.
		if(!referencedEntries.Contains(data.id))
		{
			IndexViewer.Instance.OpenMediaViewFromIndex ("DIARIES", data, new DItem[]{data});
		}
		else
		{
			// Searches the events in order and stops at the first one whose diary items include
			// this exact object; if no event does, nothing opens.
			for(int i = 0; i < Data.events.Length; i += 1)
			{
				DItem[] items = ToolsData.GetArrayOfType<DDiary>(Data.events[i].assetItems);
				
				for (int j = 0; j < items.Length; j += 1)
				{
					if(data == items[j])
					{
						IndexViewer.Instance.OpenMediaViewFromIndex ("DIARIES", data, items);
						return;
					}
				}
			}
		}
	}
	
	public override void GoToBio (DItem data)
	{
		IndexViewer.Instance.OpenProfileViewFromIndex (data as DPeople);
	}
}
