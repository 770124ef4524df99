/*
 * Builds the podcast index as a coroutine: one heading, then the audio entries in two columns
 * whose x positions come from the rows markers. It yields a frame after the heading and after
 * every third entry to spread instantiation over frames, and it keeps panel.panelMaxHeight at the
 * current content depth so that the drag panel can scroll.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class IVLayoutAudio : IVLayoutItem 
{
	[SerializeField] private IVHeadingComponent headingPrefab;
	[SerializeField] private IVAudioComponent audioPrefab;

	[SerializeField] private Transform[] rows;
	
	public override IEnumerator Init(DragPanel panel)
	{
		Vector3 tempPos = Vector3.zero;
		float yStack = -200;
		components = new List<IVHeadingComponent>();
		List<DAudio> audioEntries = new List<DAudio>(Data.audio.Length);
        for (int i = 0; i < Data.audio.Length; i++)
        {
            audioEntries.Add(Data.audio[i]);
        }

		if (audioEntries.Count > 0)
		{
			IVHeadingComponent tempHeading = (IVHeadingComponent)Instantiate(headingPrefab);
			tempPos.x = 0;
			tempPos.y = yStack;
			tempHeading.transform.parent = transform;
			tempHeading.transform.localScale = Vector3.one;
			tempHeading.transform.localPosition = tempPos;
			tempHeading.Recolor(Colors.FontTitle, Colors.FontAlt);
			tempHeading.Init("ABC PODCASTS ABOUT THE GREAT WAR", "CHOOSING TO LISTEN TO THESE PODCASTS WILL LAUNCH YOUR WEB BROWSER");
			components.Add(tempHeading);
			
			yStack -= 250;
			
			yield return 0;
			
			for (int j = 0; j < audioEntries.Count; j++)
			{
				IVAudioComponent tempAudio = (IVAudioComponent)Instantiate(audioPrefab);
				// Even indices take the x of rows[0] and odd indices the x of rows[1].
				tempPos.x = j % 2 == 0 ? rows[0].transform.localPosition.x : rows[1].transform.localPosition.x;
				tempPos.y = yStack;
				tempAudio.transform.parent = transform;
				tempAudio.transform.localScale = Vector3.one;
				tempAudio.transform.localPosition = tempPos;
				tempAudio.Init(audioEntries[j]);
				components.Add(tempAudio);

				// The last two entries hide their dots.
				if(j >= audioEntries.Count - 2)
				{
					tempAudio.HideDots();
				}
				
				// A row ends after each odd index or at the last entry. For example, 3 entries sit
				// at y -450, -450 and -750, and the height ends at 1050.
				if (j % 2 == 1 || j == audioEntries.Count - 1) { yStack -= 300; }
				panel.panelMaxHeight = -yStack;
				
				if (j % 3 == 2) 
				{
					yield return 0;
				} 
			}
		}
		
		// Also covers an empty list, which leaves the height at 200.
		panel.panelMaxHeight = -yStack;
	}

	/// <summary>
	/// Intentionally empty: a podcast's biography action opens its link instead.
	/// </summary>
	public override void SetMediaActivated (DItem data)
	{

	}

	public override void GoToBio (DItem data)
	{
		IndexViewer.Instance.OpenProfileViewFromIndex (data as DPeople);
	}
}
