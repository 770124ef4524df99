/*
 * Builds the scrolling list of event panels for the chosen battle and lays them out once their
 * content has loaded. On Start it selects the battle's data, sets up the bar's slide tween and the
 * time range, then starts a coroutine. The coroutine creates one panel and one layout instance per
 * event and sorts them by start time. It waits for each one to load, anchors its bottom under its
 * lowest widget, stacks the panels downward and springs the scroll view into place. Static
 * properties expose the serialized atlases through the singleton instance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using DG.Tweening;

public class BuildContextItems : MonoSingleton<BuildContextItems>
{
    /// <summary>
    /// Chooses which battle's data Start loads and which start and end dates are passed to
    /// TimeManager.Initialise.
    /// </summary>
    public eBattle battle;
    /// <summary>
    /// When false, the layout coroutine ends once the scroll view settles; when true, it waits one
    /// more second and then switches the scroll panel's anchors to OnStart.
    /// </summary>
    public bool RipMeshes = false;

    [SerializeField]
    private TweenPosition contextBarTween;
    [SerializeField]
    private UISprite panelBack;

    [SerializeField]
    private UIScrollView scrollView;
    [SerializeField]
    private UIPanel panelPrefab;

    /// <summary>
    /// Holds one instantiated panel per event, in Data.events order, not in the sorted order.
    /// </summary>
    private UIPanel[] panels;

    [SerializeField]
    private ContextItem[] layouts;

    /// <summary>
    /// Filled with the items sorted by time once layout has finished.
    /// </summary>
    private ContextItem[] contextItems;

    [SerializeField]
    private UIAtlas featureImageAtlas1;
    [SerializeField]
    private UIAtlas featureImageAtlas2;
    [SerializeField]
    private UIAtlas[] photoThumbAtlas;
    [SerializeField]
    private UIAtlas[] faceAtlases;

    public static UIAtlas FeatureImageAtlas1 { get { return MonoSingleton<BuildContextItems>.Instance.featureImageAtlas1; } }
    public static UIAtlas FeatureImageAtlas2 { get { return MonoSingleton<BuildContextItems>.Instance.featureImageAtlas2; } }
    public static UIAtlas[] PhotoThumbAtlas { get { return MonoSingleton<BuildContextItems>.Instance.photoThumbAtlas; } }
    public static UIAtlas[] FaceAtlases { get { return MonoSingleton<BuildContextItems>.Instance.faceAtlases; } }

    void Start()
    {
        Data.SetBattle(battle);
        // The tween starts half the back sprite's width to the right and ends one full width left
        // of that; with width 400 this gives from x=200 and to x=-200.
        contextBarTween.from = new Vector3(panelBack.width * 0.5f, 0, 0);
        contextBarTween.to = new Vector3(contextBarTween.from.x - panelBack.width, 0, 0);
        contextBarTween.PlayReverse();

        // Updates every UIPanel in the scene once, before any event panels are created.
        UIPanel[] panels = FindObjectsOfType<UIPanel>();
        for (int i = 0; i < panels.Length; i++)
        {
            panels[i].Update();
        }

        //Set up the timemanager
        if( battle == eBattle.battleA )
            TimeManager.Initialise( Settings.battleAStartDate, Settings.battleAEndDate, 0 );
        else
            TimeManager.Initialise( Settings.battleBStartDate, Settings.battleBEndDate, 0 );

        // Layout runs over several frames so that item content can load and anchors can settle
        // between steps.
        StartCoroutine(CreatePanels());
    }

    IEnumerator CreatePanels()
    {
        contextItems = new ContextItem[Data.events.Length];
        List<ContextItem> items = new List<ContextItem>(Data.events.Length);
        panels = new UIPanel[Data.events.Length];

        UIPanel p = null;
        int layout = -1;
        for (int i = 0; i < Data.events.Length; i++)
        {
            p = Instantiate(panelPrefab) as UIPanel;
            panels[i] = p;
            layout = (int)Data.events[i].layout;
            // Adds the layout as a letter: 65 + 0 gives 'A' and 65 + 2 gives 'C', so an event with
            // layout 2 gets the name "<id>-LayoutC".
            p.name = Data.events[i].id + "-Layout" + (char)(65 + layout);

            p.transform.parent = scrollView.transform;
            p.transform.localScale = Vector3.one;
            p.transform.localPosition = Vector3.zero;

            items.Add(Instantiate(layouts[layout]) as ContextItem);
            items[i].transform.parent = p.transform;
            items[i].transform.localScale = Vector3.one;
            items[i].transform.localPosition = Vector3.zero;

            // Copies the scroll view's left and right anchors so each item stretches to the list's
            // width.
            items[i].panel.leftAnchor = scrollView.panel.leftAnchor;
            items[i].panel.rightAnchor = scrollView.panel.rightAnchor;

            items[i].Init(Data.events[i]);
            items[i].StartLoadingData(false);
            // Keeps the item's position in Data.events; the sort uses it to break ties.
            items[i].dataIndex = i;

            UIWidget[] allObjects = items[i].GetComponentsInChildren<UIWidget>(true);
            foreach (UIWidget widget in allObjects)
            {
                // Widgets recalculate anchors every frame while content loads and is measured.
                widget.updateAnchors = UIRect.AnchorUpdate.OnUpdate;
            }
            // Clears the bottom anchor here; it is set later from the lowest widget once sizes are
            // known.
            items[i].panel.bottomAnchor.target = null;
        }

        yield return 0;

        // Orders by start time, and for equal times by original event index, so items with the
        // same time keep their Data.events order even though List.Sort is not stable.
        items.Sort(delegate(ContextItem x, ContextItem y)
        {
            if (x.eventData.timeA_normalised < y.eventData.timeA_normalised)
            {
                return -1;
            }
            else if (x.eventData.timeA_normalised > y.eventData.timeA_normalised)
            {
                return 1;
            }
            else if (x.dataIndex < y.dataIndex)
            {
                return -1;
            }
            else if (x.dataIndex > y.dataIndex)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        });

        yield return 0;
        yield return new WaitForSeconds(1);

        // After the sort, items[i] no longer pairs with Data.events[i]; each item is waited on in
        // turn until its data reports Loaded before its text is processed.
        for (int i = 0; i < Data.events.Length; i++)
        {
            while (items[i].LoadingState != LoadingState.Loaded)
            {
                yield return 0;
            }
            items[i].contentLabel.ProcessText();
        }

        yield return new WaitForSeconds(1);

        for (int i = 0; i < Data.events.Length; i++)
        {
            UIWidget lowest = items[i].contentLabel;
            // Index 3 of GetSides is the bottom edge, measured in the item's container space.
            float lowestHeight = items[i].contentLabel.GetSides(items[i].container.transform)[3].y;

            if (Data.events[i].title.ToLower() == "new zealand forces land")
            {
                Data.events[i].id = Data.events[i].id;
            }
            UIWidget[] allObjects = items[i].GetComponentsInChildren<UIWidget>();
            foreach (UIWidget w in allObjects)
            {
                // These widgets are skipped so that only body content can set where the panel
                // ends.
                if (w.name == "PanelBack" ||
                    w.name == "LabelTitle" ||
                    w.name == "LabelTime" ||
                    w.name == "Photo2")
                {
                    continue;
                }
                float tempHeight = w.GetSides(items[i].container.transform)[3].y;
                if (tempHeight < lowestHeight)
                {
                    lowest = w;
                    lowestHeight = tempHeight;

                }
            }

            // Anchors the panel bottom 50 units below the lowest content widget, then refreshes
            // anchors and transform so the height used for stacking is current.
            items[i].panel.bottomAnchor.Set(lowest.transform, 0, -50);
            items[i].panel.ResetAndUpdateAnchors();
            items[i].panel.UpdateTransform(Time.frameCount);
            yield return 0;
        }
        yield return 0;

        float yStack = 0;
        for (int i = 0; i < Data.events.Length; i++)
        {
            yield return 0;

            // Stacks downward, with consecutive items overlapping by 3 units; heights 200 and 150
            // place items at 0, -197 and -344.
            items[i].transform.localPosition = new Vector3(0, yStack, 0);
            if (i < Data.events.Length - 1)
            {
                yStack -= items[i].height - 3;
            }
			foreach (UIWidget widget in items[i].GetComponentsInChildren<UIWidget>(true))
			{
				// Marks every widget, inactive ones included, for redraw after its item moves.
				widget.Invalidate(false);
			}
		}
        contextItems = items.ToArray();

		// Springs the scroll view so its top sits half the panel height up, i.e. the first item
		// starts at the view's top.
		SpringPosition.Begin(scrollView.gameObject, new Vector3(0, scrollView.panel.height * 0.5f, 0), 500);

        yield return 0;
        scrollView.panel.Update();
        Vector3 lPos = Vector3.zero;
        // Waits until the scroll view's position stays the same across one frame, which means the
        // spring has come to rest.
        while (lPos != scrollView.transform.localPosition)
        {
            yield return 0;
            lPos = scrollView.transform.localPosition;
        }

        if( !RipMeshes )
            yield break;

        yield return new WaitForSeconds(1);

        scrollView.panel.updateAnchors = UIRect.AnchorUpdate.OnStart;
    }


    /// <summary>
    /// Uses the same ordering as the sort in CreatePanels: start time first, then original event
    /// index.
    /// </summary>
    public int CompareContext(ContextItem x, ContextItem y)
    {
        if (x.eventData.timeA_normalised < y.eventData.timeA_normalised)
        {
            return -1;
        }
        else if (x.eventData.timeA_normalised > y.eventData.timeA_normalised)
        {
            return 1;
        }
        else if (x.dataIndex < y.dataIndex)
        {
            return -1;
        }
        else if (x.dataIndex > y.dataIndex)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }


    /// <summary>
    /// Converts the collider's min and max local corners to world space, and into relativeTo's
    /// local space when it is given; with offset (0,0), size (4,2) and identity transforms the
    /// result is Rect(-2,-1,4,2).
    /// </summary>
    public static Rect GetWorldBounds(BoxCollider2D boxCollider2D, Transform relativeTo)
    {
        Vector3 vector3 = boxCollider2D.transform.TransformPoint(boxCollider2D.offset - boxCollider2D.size * 0.5f);
        Vector3 vector4 = boxCollider2D.transform.TransformPoint(boxCollider2D.offset + boxCollider2D.size * 0.5f);

        if (relativeTo != null)
        {
            vector3 = relativeTo.InverseTransformPoint(vector3);
            vector4 = relativeTo.InverseTransformPoint(vector4);
        }

        float xMax = vector4.x;
        float xMin = vector3.x;
        float yMax = vector4.y;
        float yMin = vector3.y;

        return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
    }
}
