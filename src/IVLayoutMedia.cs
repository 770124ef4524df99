/*
 * Builds the photos-and-videos page in two stacked sections. Non-diorama video entries, in source
 * order, go under per-category headings in two columns. Then come a PHOTOS heading, a content
 * warning, and photos under category headings in three fixed columns. One yStack runs down the
 * whole page, and rowPos carries over from the video section into the photo section.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class IVLayoutMedia : IVLayoutItem
{
    [SerializeField]
    private IVHeadingComponent headingPrefab;
    [SerializeField]
    private IVPhotoComponent photoPrefab;
    [SerializeField]
    private IVVideoComponent videoPrefab;
    [SerializeField]
    private IVHeadingComponent photoWarningHeading;

    [SerializeField]
    private Transform[] rows;

    public override IEnumerator Init(DragPanel panel)
    {
        components = new List<IVHeadingComponent>();

        Vector3 tempPos = Vector3.zero;
        // yStack is the y of the next element and decreases down the page. rowPos counts the cards
        // already in the current row.
        float yStack = -150f;
        int rowPos = 0;

        IVHeadingComponent tempHeading = Instantiate(headingPrefab);
        tempPos.x = 0;
        tempPos.y = yStack;
        tempHeading.transform.parent = transform;
        tempHeading.transform.localScale = Vector3.one;
        tempHeading.transform.localPosition = tempPos;
        tempHeading.Init("VIDEOS", string.Empty);
        components.Add(tempHeading);
        yStack -= 200f;

        List<DVideoIndex> videoEntries = new List<DVideoIndex>(Data.videoIndex.Length);
        foreach (DVideoIndex video in Data.videoIndex)
        {
            // Skip diorama videos.
            if (video.category != "Diorama") videoEntries.Add(video);
        }
        string category = string.Empty;
        int iOffset = 0;

        yield return 0;

        for (int i = 0; i < videoEntries.Count; i++)
        {
            if (Data.videoIndex.Length > 0)
            {
                if (category != videoEntries[i].category)
                {
                    // A new category arriving on a half-filled row (rowPos 1) first drops 350 to
                    // close that row. After a full row, yStack has already moved.
                    if (rowPos != 0)
                    {
                        yStack -= 350f;
                    }
                    category = videoEntries[i].category;
                    iOffset = 0;

                    tempHeading = Instantiate(headingPrefab);
                    tempHeading.title.fontSize = 50;
                    tempPos.x = 0;
                    tempPos.y = yStack;
                    tempHeading.transform.parent = transform;
                    tempHeading.transform.localScale = Vector3.one;
                    tempHeading.transform.localPosition = tempPos;
                    tempHeading.Init(category.ToUpper(), string.Empty);
                    components.Add(tempHeading);
                    yStack -= 150f;

                    rowPos = 0;
                }
                else
                {
                    iOffset++;
                }

                IVVideoComponent tempVideo = Instantiate(videoPrefab);

                // iOffset restarts at each category, so every category begins at rows[0] and then
                // alternates between the two anchors.
                tempPos.x = rows[iOffset % 2].transform.localPosition.x;
                tempPos.y = yStack;
                tempVideo.transform.parent = transform;
                tempVideo.transform.localScale = Vector3.one;
                tempVideo.transform.localPosition = tempPos;
                tempVideo.Init(videoEntries[i]);
                components.Add(tempVideo);

                // The last two videos hide their dots.
                if (i >= videoEntries.Count - 2)
                {
                    // With 5 videos this is indices 3 and 4. The count runs over the whole list,
                    // not per category.
                    tempVideo.HideDots();
                }

                // After every second card, move 350 to the next row and restart rowPos.
                rowPos++;
                if (rowPos == 2)
                {
                    yStack -= 350f;
                    rowPos = 0;
                }
            }

            panel.panelMaxHeight = -yStack;

            // Yields at i = 2, 8, 14, ..., once per six videos.
            if (i % 6 == 2)
            {
                yield return 0;
            }
        }

        // Always leaves 350 before PHOTOS, whether or not the last video row was full.
        yStack -= 350f;

        tempHeading = Instantiate(headingPrefab);
        tempPos.x = 0;
        tempPos.y = yStack;
        tempHeading.transform.parent = transform;
        tempHeading.transform.localScale = Vector3.one;
        tempHeading.transform.localPosition = tempPos;
        tempHeading.Init("PHOTOS", string.Empty);
        components.Add(tempHeading);

        yStack -= 200f;
        tempHeading = Instantiate(photoWarningHeading);
        tempPos.x = 0;
        tempPos.y = yStack;
        tempHeading.transform.parent = transform;
        tempHeading.transform.localScale = Vector3.one;
        tempHeading.transform.localPosition = tempPos;
        // Raised after the warning is placed. With PHOTOS at Y, the warning sits at Y-200, and
        // with rowPos 0 the first category heading lands at Y-250.
        yStack += 100f;
        tempHeading.Init(@"Users are cautioned that the section below, ""Photographing Third Ypres"" contains graphic images of war dead.", string.Empty);
        components.Add(tempHeading);

        string currentCategory = string.Empty;
        for (int i = 0; i < Data.photo.Length; i++)
        {
            // On the first category, rowPos still holds the video section's count, so an odd final
            // video row drops 400 here instead of 150. A partial photo row later likewise drops
            // 400.
            if (Data.photo[i].category != currentCategory)
            {
                if (rowPos == 0)
                {
                    yStack -= 150f;
                }
                else
                {
                    yStack -= 400f;
                }
                currentCategory = Data.photo[i].category;

                tempHeading = Instantiate(headingPrefab);
                tempHeading.title.fontSize = 50;
                tempPos.x = 0;
                tempPos.y = yStack;
                tempHeading.transform.parent = transform;
                tempHeading.transform.localScale = Vector3.one;
                tempHeading.transform.localPosition = tempPos;
                tempHeading.Init(currentCategory.ToUpper(), string.Empty);
                components.Add(tempHeading);

                rowPos = 0;
                yStack -= 100f;
            }

            IVPhotoComponent tempPhoto = Instantiate(photoPrefab);
            // Photos use fixed x offsets of -550, 0 and 550 rather than the rows anchors.
            if (rowPos == 0)
            {
                tempPos.x = -550f;
            }
            else if (rowPos == 1)
            {
                tempPos.x = 0f;
            }
            else
            {
                tempPos.x = 550f;
            }

            tempPos.y = yStack;
            tempPhoto.transform.parent = transform;
            tempPhoto.transform.localScale = Vector3.one;
            tempPhoto.transform.localPosition = tempPos;
            tempPhoto.Init(Data.photo[i]);
            components.Add(tempPhoto);

            // The third photo completes a row, so move 400 down and restart the count.
            if (rowPos == 2)
            {
                yStack -= 400f;
                rowPos = 0;
            }
            else
            {
                rowPos++;
            }

            // Yields at i = 0, 3, 6, ..., after the first photo of each three.
            if (i % 3 == 0)
            {
                yield return 0;
            }
        }

        yStack -= 200f;

        yield return 0;

        // For the photo section the height is set only here, so during the photo loop the panel
        // keeps the video section's value.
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
    /// Any activated item opens alone in a media view titled PHOTOS AND VIDEO.
    /// </summary>
    public override void SetMediaActivated(DItem data)
    {
        MonoSingleton<IndexViewer>.Instance.OpenMediaViewFromIndex("PHOTOS AND VIDEO", data, new[] { data } );
    }

    public override void GoToBio(DItem data)
    {

    }
}
