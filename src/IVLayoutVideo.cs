/*
 * Builds a video index page from every video index entry after sorting. A heading is added
 * whenever the category differs from the previous entry's, and cards go in two columns. yStack
 * tracks the next y and feeds the panel height. Activation opens all of an entry's videos, and
 * GoToTranscript opens its transcript link and records the visit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class IVLayoutVideo : IVLayoutItem
{
    [SerializeField]
    private IVHeadingComponent headingPrefab;
    [SerializeField]
    private IVVideoComponent videoPrefab;

    [SerializeField]
    private Transform[] rows;

    public override IEnumerator Init(DragPanel panel)
    {
        Vector3 tempPos = Vector3.zero;
        float yStack = -200f;

        components = new List<IVHeadingComponent>();

        List<DVideoIndex> videoEntries = new List<DVideoIndex>(Data.videoIndex.Length);
        foreach (DVideoIndex video in Data.videoIndex)
        {
            videoEntries.Add(video);
        }
        // GetVideoOrder returns 0 for every category, so the order comes from the id comparison
        // alone. Categories that interleave by id get a heading each time they recur.
        videoEntries.Sort(SortVideos);

        string category = string.Empty;
        int iOffset = 0;

        yield return 0;

        for (int i = 0; i < videoEntries.Count; i++)
        {
            if (videoEntries.Count > 0)
            {
                if (category != videoEntries[i].category)
                {
                    category = videoEntries[i].category;
                    iOffset = 0;
                    // Adds 100 between sections, but not above the first heading.
                    if (i != 0)
                    {
                        yStack -= 100f;
                    }

                    IVHeadingComponent tempHeading = Instantiate(headingPrefab);
                    tempPos.x = 0;
                    tempPos.y = yStack;
                    tempHeading.transform.parent = transform;
                    tempHeading.transform.localScale = Vector3.one;
                    tempHeading.transform.localPosition = tempPos;
                    tempHeading.Init(category, string.Empty);
                    components.Add(tempHeading);
                    yStack -= 150f;
                }
                else
                {
                    iOffset++;
                }

                IVVideoComponent tempVideo = Instantiate(videoPrefab);

                // iOffset restarts at each category, so each category starts at rows[0] and then
                // alternates.
                tempPos.x = rows[iOffset % 2].transform.localPosition.x;
                tempPos.y = yStack;
                tempVideo.transform.parent = transform; 
                tempVideo.transform.localScale = Vector3.one;
                tempVideo.transform.localPosition = tempPos;
                tempVideo.Init(videoEntries[i]);
                components.Add(tempVideo);

                // The last two videos of the whole list hide their dots, e.g. indices 3 and 4 of
                // 5.
                if (i >= videoEntries.Count - 2)
                {
                    tempVideo.HideDots();
                }

                // Drop 250 after a row's second card, at the last video, or before a category
                // change. i + 1 is read only when i is not last.
                if (iOffset % 2 == 1 || i == videoEntries.Count - 1 || videoEntries[i+1].category != category) // Last row or category is finished
                {
                    yStack -= 250f;
                }
            }

            panel.panelMaxHeight = -yStack;

            // Yields at i = 2, 5, 8, ..., once per three videos.
            if (i % 3 == 2)
            {
                yield return 0;
            }
        }

        yStack -= 200f;
        panel.panelMaxHeight = -yStack;
    }

    private int SortVideos(DVideoIndex x, DVideoIndex y)
    {
        int compare = GetVideoOrder(x.category) - GetVideoOrder(y.category);
        if (compare == 0)
        {
            return StringHelpers.SortByString(x.id, y.id);
        }
        return compare > 0 ? 1 : -1;
    }

    private int GetVideoOrder(string category)
    {
        switch (category)
        {
            default:
                return 0;
        }
    }

    /// <summary>
    /// Expects a DVideoIndex. Its videos are resolved to DVideo, and the first one opens with the
    /// whole array as the media list, titled by the upper-cased entry name.
    /// </summary>
    public override void SetMediaActivated(DItem data)
    {
        DVideoIndex temp = data as DVideoIndex;
        DVideo[] orderedVideos = ToolsData.GetArrayOfType<DVideo>(temp.videos);
        MonoSingleton<IndexViewer>.Instance.OpenMediaViewFromIndex(temp.name.ToUpper(), orderedVideos[0], orderedVideos);
    }

    public override void GoToBio(DItem data)
    {
        MonoSingleton<IndexViewer>.Instance.OpenProfileViewFromIndex(data as DPeople);
    }

    /// <summary>
    /// Static, so it needs no layout instance. It opens the transcript URL externally and tracks
    /// the battle, name and id.
    /// </summary>
    public static void GoToTranscript(DItem data)
    {
        Application.OpenURL((data as DVideoIndex).transcript);
        Data.tracking.visit_videos_transcript.Track(Data.currentBattle.ToString(), data.name, data.id);
    }
}
