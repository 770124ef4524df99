/*
 * Builds the hardware index page: a DIORAMAS section with three cards to a row, then model entries
 * grouped by type under generated headings. Every element is placed down the page from a running
 * yStack offset. OnEnable turns off fog and, a few frames later, tears down the diorama viewer and
 * frees unused assets. Init fills components with each heading and card it creates, and keeps the
 * panel height at the depth reached so far.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class IVLayoutHardware : IVLayoutItem
{
    [SerializeField]
    private IVHardwareComponent hardwarePrefab;
    [SerializeField]
    private IVHeadingComponent headingPrefab;

    [SerializeField]
    private Transform[] rows;

    private void OnEnable()
    {
        RenderSettings.fog = false;
        StartCoroutine(UnloadAssets());
    }

    private IEnumerator UnloadAssets()
    {
        // Dispose of the diorama viewer and its resources when the hardware page is shown.
        if (DioramaViewer.Instance != null)
        {
            Destroy(DioramaViewer.Instance.gameObject);
        }

        // Wait a few frames before unloading unused assets.
        yield return 0;
        yield return 0;
        yield return 0;
        yield return 0;

        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    public override IEnumerator Init(DragPanel panel)
    {
        Vector3 tempPos = Vector3.zero;
        // yStack is the y of the next element and only decreases. Its negation becomes the panel's
        // scroll height.
        float yStack = -200f;

        List<DDiorama> dioramaEntries = new List<DDiorama>();
        foreach (DDiorama diorama in Data.diorama)
        {
            dioramaEntries.Add(diorama);
        }

        components = new List<IVHeadingComponent>();

        List<DModel> hardwareEntries = new List<DModel>(Data.model.Length);
        foreach (DModel hardware in Data.model)
        {
            hardwareEntries.Add(hardware);
        }
        hardwareEntries.Sort(SortHardware);

        // Cast from -1 so the first model's type differs from it (unless an eType member equals
        // -1), and the first pass opens a heading.
        DModel.eType hardwareType = (DModel.eType)(-1);

        // Column counter shared by both loops; it is reset to 0 at each new hardware type.
        int iOffset = 0;

        IVHeadingComponent tempHeading = Instantiate(headingPrefab);
        tempPos.x = 0;
        tempPos.y = yStack;
        tempHeading.transform.parent = transform;
        tempHeading.transform.localScale = Vector3.one;
        tempHeading.transform.localPosition = tempPos;
        tempHeading.Init("DIORAMAS", string.Empty);
        components.Add(tempHeading);
        yStack -= 100f;

        for (int i = 0; i < dioramaEntries.Count; i++)
        {
            IVHardwareComponent tempHardware = Instantiate(hardwarePrefab);

            // The fourth diorama (i == 3) goes to the middle anchor rows[1]. Every other diorama
            // uses iOffset % 3, so the first three land in columns 0, 1 and 2.
            if (i == 3)
            {
                tempPos.x = rows[1].transform.localPosition.x;
            }
            else
            {
                tempPos.x = rows[iOffset % 3].transform.localPosition.x;
            }
            tempPos.y = yStack;
            tempHardware.transform.parent = transform;
            tempHardware.transform.localScale = Vector3.one;
            tempHardware.transform.localPosition = tempPos;
            tempHardware.Init(dioramaEntries[i]);
            components.Add(tempHardware);

            iOffset++;
            // Drop 450 after every third diorama. A partly filled last row gets no drop here.
            if (iOffset % 3 == 0)
            {
                yStack -= 450f;
            }
        }

        // Gap before the hardware sections. With 3 dioramas: the first row is at -300, the row end
        // takes it to -750, and this takes it to -1250.
        yStack -= 100f;
        yStack -= 400f;

        yield return 0;

        for (int i = 0; i < hardwareEntries.Count; i++)
        {
            if (Data.model.Length > 0)
            {
                // A type change restarts the columns and adds 200 of space unless it is the first
                // section. It then places the heading and leaves 100 below it.
                if (hardwareType != hardwareEntries[i].type)
                {
                    hardwareType = hardwareEntries[i].type;
                    iOffset = 0;
                    if (i != 0)
                    {
                        yStack -= 200f;
                    }
                    tempHeading = Instantiate(headingPrefab);
                    tempPos.x = 0;
                    tempPos.y = yStack;
                    tempHeading.transform.parent = transform;
                    tempHeading.transform.localScale = Vector3.one;
                    tempHeading.transform.localPosition = tempPos;
                    tempHeading.Init(StringHelpers.SplitCamelCase(Enum.GetName(typeof(DModel.eType), hardwareEntries[i].type)).ToUpper(), string.Empty);
                    components.Add(tempHeading);
                    yStack -= 100f;
                }
                else
                {
                    iOffset++;
                }

                IVHardwareComponent tempHardware = Instantiate(hardwarePrefab);

                tempPos.x = rows[iOffset % 3].transform.localPosition.x;
                tempPos.y = yStack;
                tempHardware.transform.parent = transform;
                tempHardware.transform.localScale = Vector3.one;
                tempHardware.transform.localPosition = tempPos;
                tempHardware.Init(hardwareEntries[i]);
                components.Add(tempHardware);

                // Drop 400 after a third card, at the last model, or before a type change.
                // Short-circuit || reads i + 1 only when i is not last. With 4 models of one type:
                // columns 0, 1, 2, then a drop, then column 0 and a drop.
                if (iOffset % 3 == 2 || i == hardwareEntries.Count - 1 || hardwareEntries[i + 1].type != hardwareType) // Last row or category is finished
                {
                    yStack -= 400f;
                }
            }

            // Updated on each pass, so the panel can scroll over what is built while the coroutine
            // runs.
            panel.panelMaxHeight = -yStack;

            if (i % 3 == 2)
            {
                yield return 0;
            }
        }

        yStack -= 200f;
        panel.panelMaxHeight = -yStack;
    }

    /// <summary>
    /// Reduces the order difference to -1, 0 or 1. List.Sort is not stable, so models of one type
    /// keep no set relative order.
    /// </summary>
    private int SortHardware(DModel x, DModel y)
    {
        int compare = GetHardwareOrder(x.type) - GetHardwareOrder(y.type);
        if (compare == 0)
            return 0;
        return compare > 0 ? 1 : -1;
    }

    /// <summary>
    /// Each type maps to its underlying enum value, so sections follow those values.
    /// </summary>
    private int GetHardwareOrder(DModel.eType hardwareType)
    {
        switch (hardwareType)
        {
            default:
                return (int)hardwareType;
        }
    }

    /// <summary>
    /// A model opens a view titled with its upper-cased name, listing the model first and then its
    /// related items. A video diorama is looked up in DataApp.videos by its url, faded to, and
    /// marked explored. Any other diorama opens alone. Other item types do nothing.
    /// </summary>
    public override void SetMediaActivated(DItem data)
    {
        DModel tempData = data as DModel;
        if (tempData != null)
        {
            List<DItem> orderedMedia = new List<DItem>();
            orderedMedia.Add(data);
            orderedMedia.AddRange(tempData.related);
            string title = tempData.name;
            MonoSingleton<IndexViewer>.Instance.OpenMediaViewFromIndex(title.ToUpper(), data, orderedMedia.ToArray());
            return;
        }

        DDiorama tempDataVideo = data as DDiorama;
        if (tempDataVideo != null)
        {
            if (tempDataVideo.isVideo)
            {
                DVideo temp = DataApp.videos[tempDataVideo.url];
                Debug.Log(temp.id);
                FullScreenFade.FadeToVideo(temp, VideoDioramaFinished);
                UserProfileManager.GetCurrentUserProfile().SetContentExplored(tempDataVideo.id);
            }
            else
            {
                MonoSingleton<IndexViewer>.Instance.OpenMediaViewFromIndex("MATERIEL", data, new[] { data } );
            }
        }
    }

    /// <summary>
    /// Completion callback passed to FadeToVideo. It runs the current profile's explored-medal
    /// unlock check.
    /// </summary>
    private void VideoDioramaFinished()
    {
        UserProfileManager.GetCurrentUserProfile().StartCheckExploredMedalUnlocks();
    }

    public override void GoToBio(DItem data)
    {

    }
}
