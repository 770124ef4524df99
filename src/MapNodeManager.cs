/*
 * Creates and drives all map overlay markers: one explore node per event, hidden chapter nodes,
 * landmarks, and custom sprites added at runtime. The first Initialise becomes the static Instance
 * and sets the world camera, GUI root and the screen offset used to centre selected nodes; each
 * call destroys earlier nodes and rebuilds them from Data. UpdateCall must run each frame to
 * reposition the active groups, while the time methods fade explore nodes and select the one for
 * an event. The static helpers work through Instance, so Initialise must have run first.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapNodeManager : ManagedTimeView
{
	public MapNode prefab;
	public ChapterMapNode chapterPrefab;
	public LandmarkNode landmarkPrefab;
	public CustomNode customPrefab;
	public DivisionNode divisionPrefab;
	public Camera worldCamera;
	public UIRoot uiRoot;
	public static MapNodeManager Instance { get; private set; }

	private MapNode[] exploreNodes;

	public bool exploreNodesActive = true;
	public Transform exploreNodeContainer;

	#region ChapterNodes
	private ChapterMapNode[] chapterNodes;
	public Transform chapterNodeContainer;
	public bool chapterNodeActive { get; private set; }
	#endregion

	#region LandmarkNodes
	private LandmarkNode[] landmarkNodes;
	public Transform landmarkNodeActiveContainer;
	public bool landmarkNodeActive = true;
	#endregion

	#region DivisionNodes
	private DivisionNode[] divisionNodes;
	public Transform divisionNodeContainer;
	public bool divisionNodeActive = true;
	#endregion

	#region CustomNodes
	List<CustomNode> customNodes = new List<CustomNode>();
	public Transform customNodesActiveContainer;
	public bool customNodesActive = true;
	#endregion

	#region self explanatory
	public static Vector2 centerNodeOffset;

	public AnimationCurve nodeScaleCurve;
	public static AnimationCurve NodeScaleCurve { get { return Instance.nodeScaleCurve; } }
	#endregion


	public override void Initialise()
	{

		if( Instance == null )
		{
			Instance = this;
			MapNode.WorldCamera = worldCamera;
			MapNode.uiRoot = uiRoot;

			// Scales the context bar's width by Screen.width / UIStateManager.ScreenWidth, and
			// centres the offset in the remaining screen width at half height; a 480 bar with
			// ScreenWidth 1920 on a 1280-pixel screen is 320 pixels, giving an x offset of 480.
			float width = UIStateManager.GetUIState( UIElement.ContextBar ).back.width / (float)UIStateManager.ScreenWidth * Screen.width;
			centerNodeOffset = new Vector2(( Screen.width - width ) / 2f, Screen.height / 2f);
		}

		exploreNodesActive = true;
		// because explore nodes will transform the slider when manipulating markers manually
		PreferEventsToTime = true;

		// destroy old nodes
		if( exploreNodes != null )
		{
			// Earlier explore nodes are destroyed before the array is replaced, so a repeated
			// Initialise leaves no extra markers.
			for( int i = 0; i < exploreNodes.Length; i++ )
			{
				Destroy( exploreNodes[i].gameObject );
			}
		}
		// populate new nodes
		exploreNodes = new MapNode[Data.events.Length];
		for( int i = 0; i < Data.events.Length; i++ )
		{
			exploreNodes[i] = Instantiate(prefab) as MapNode;
			exploreNodes[i].transform.parent = exploreNodeContainer;
			exploreNodes[i].transform.localScale = Vector3.one;
			exploreNodes[i].Init(Data.events[i]);
		}

		// chapter map nodes
		if( chapterNodes != null )
		{
			for (int i = 0; i < chapterNodes.Length; i++)
			{
				if( chapterNodes[i] != null )
				{
					Destroy(chapterNodes[i].gameObject);
				}
			}
		}
		// The array has one slot per chapter, but only non-scene chapters get a node; scene
		// chapter slots stay null, which is why later loops check for null.
		chapterNodes = new ChapterMapNode[Data.chapters.Length];
		for( int i = 0; i < Data.chapters.Length; i++ )
		{
			if( Data.chapters[i].IsScene == false )
			{
				chapterNodes[i] = Instantiate(Instance.chapterPrefab) as ChapterMapNode;
				chapterNodes[i].Init(Data.chapters[i]);
				chapterNodes[i].transform.parent = Instance.chapterNodeContainer;
				chapterNodes[i].transform.localScale = Vector3.one;
				chapterNodes[i].Init(Data.chapters[i]);
				// Chapter nodes start inactive and are shown one at a time by
				// ActivateChapterMapNode.
				chapterNodes[i].gameObject.SetActive(false);
			}
		}
		chapterNodeActive = true;

		// landmarks
		if (landmarkNodes != null)
		{
			for (int i = 0; i < landmarkNodes.Length; i++)
			{
				Destroy(landmarkNodes[i].gameObject);
			}
		}
			
		Instance.landmarkNodeActiveContainer.localScale = Vector3.one;

		landmarkNodes = new LandmarkNode[Data.landmarks.Length];
		for (int i = 0; i < Data.landmarks.Length; i++)
		{
			DLandmark rLandmark = Data.landmarks[i];
			landmarkNodes[i] = Instantiate(Instance.landmarkPrefab) as LandmarkNode;
			landmarkNodes[i].Init(rLandmark);
			landmarkNodes[i].worldPos = rLandmark.pos;
			landmarkNodes[i].transform.parent = Instance.landmarkNodeActiveContainer;
			landmarkNodes[i].transform.localScale = Vector3.one;
		}

		landmarkNodeActive = true;


		// division
		if (divisionNodes != null)
		{
			for (int i = 0; i < divisionNodes.Length; i++)
			{
				Destroy(divisionNodes[i].gameObject);
			}
		}

		landmarkNodeActive = true;
	}



	public void UpdateCall()
	{
		// Returns when the explore, chapter and landmark groups are all off, even if custom nodes
		// are active.
		if (!exploreNodesActive && !chapterNodeActive && !landmarkNodeActive)
			return;

		if (exploreNodesActive)
		{
			for (int i = 0; i < exploreNodes.Length; i++)
			{
				exploreNodes[i].UpdatePosition();
			}
		}
		
		if (chapterNodeActive)
		{
			for( int i = 0; i < Instance.chapterNodes.Length; i++ )
			{
				// Skips the null slots of scene chapters and any chapter node that is not active.
				if( Instance.chapterNodes[i] != null && Instance.chapterNodes[i].gameObject.activeSelf )
				{
					Instance.chapterNodes[i].UpdatePosition();
				}
			}
		}

		if (landmarkNodeActive)
		{
			for (int i = 0; i < Instance.landmarkNodes.Length; i++)
			{
				// Visibility is switched on before each update, and LandmarkNode.UpdatePosition
				// may switch it off again by distance and screen position.
				Instance.landmarkNodes[i].visible = true;
				if (Instance.landmarkNodes[i] != null && Instance.landmarkNodes[i].gameObject.activeSelf)
				{
					Instance.landmarkNodes[i].UpdatePosition();	
				}
			}
		}
		else
		{
			for (int i = 0; i < Instance.landmarkNodes.Length; i++)
			{
				Instance.landmarkNodes[i].visible = false;
			}
		}

		if (customNodesActive)
		{
			for (int i = 0; i < Instance.customNodes.Count; i++)
			{
				if (Instance.customNodes[i] != null && Instance.customNodes[i].gameObject.activeSelf)
				{
					Instance.customNodes[i].UpdatePosition();
				}
			}
		}

	}

	public override void SetTimeNormalised(double time)
	{
		if (!exploreNodesActive)
			return;

		// Clears the selected button state, then fades every explore node to the new time.
		MapNode.ResetSelected();

		for (int i = 0; i < exploreNodes.Length; i++)
		{
			exploreNodes[i].SetTimeNormalised(time);
			// SetTimeNormalised already repositions nodes inside the window; this call covers
			// every node and returns early for those with zero alpha.
			exploreNodes[i].UpdatePosition();
		}
	}

	#region debug drawing methods for nodes and spline
	public void OnDrawGizmos()
	{
		Gizmos.color = Color.red;

		if (exploreNodes != null)
		{
			for (int i = 0; i < exploreNodes.Length; i++)
			{
				if (exploreNodes[i].alpha > 0)
				{
					Gizmos.DrawSphere(exploreNodes[i].worldPos, 1f);
				}
			}
		}
	}
	#endregion

	public override void SetTimeFromEvent(DEvent rEvent)
	{
		if (!exploreNodesActive)
			return;

		for (int i = 0; i < exploreNodes.Length; i++)
		{
			// Selects only the first node whose event id matches, then fades all nodes to that
			// event's time, which leaves the matching node fully opaque.
			if (exploreNodes[i].Data.id == rEvent.id)
			{
				exploreNodes[i].Select();
				break;
			}
		}

		for (int i = 0; i < exploreNodes.Length; i++)
		{
			exploreNodes[i].SetTimeNormalised(rEvent.timeA_normalised);
		}
	}

	// Used after narrative cut scentes
	public static void SetExploreMapNodeVisibility(bool visible)
	{
		Debug.Log("SET EXPLORE MODE VISIBILITY " + visible);

		// Hiding sets exploreNodesActive false, which stops UpdateCall, SetTimeNormalised and
		// SetTimeFromEvent from touching explore nodes; showing again resyncs their fades to the
		// current time.
		Instance.exploreNodesActive = visible;
		for (int i = 0; i < Instance.exploreNodes.Length; i++)
		{
			Instance.exploreNodes[i].gameObject.SetActive(visible);
		}

		if (visible)
		{
			Instance.SetTimeNormalised(TimeManager.CurrentTimeNormalised);
		}
	}

	/// <summary>
	/// Exactly one matching chapter node is shown and the rest are hidden. chapterNodeActive ends
	/// true when there is a match, and false if there is none and an active node was hidden. The
	/// method returns null when there is no match.
	/// </summary>
	public static ChapterMapNode ActivateChapterMapNode(DChapter chapter)
	{
		ChapterMapNode chapterNode = null;
		for (int i = 0; i < Instance.chapterNodes.Length; i++)
		{
			if (Instance.chapterNodes[i] != null)
			{
				// Chapters are matched by reference, not by value.
				if (Instance.chapterNodes[i].chapterData == chapter)
				{
					Instance.chapterNodes[i].gameObject.SetActive(true);
					Instance.chapterNodeActive = true;
					chapterNode = Instance.chapterNodes[i];
				}
				else
				{
					if (Instance.chapterNodes[i].gameObject.activeSelf)
					{
						Instance.chapterNodes[i].gameObject.SetActive(false);
						// After a match earlier in the array this stays true; with no match so far
						// it turns false, and a later match sets it true again.
						Instance.chapterNodeActive = chapterNode != null;
					}
				}
			}
		}
		return chapterNode;
	}

	public static void DisableAllChapterNodes()
	{
		// Chapter updates stay off until ActivateChapterMapNode finds a match or Initialise runs
		// again.
		Instance.chapterNodeActive = false;
		for (int i = 0; i < Instance.chapterNodes.Length; i++)
		{
			if (Instance.chapterNodes[i] != null)
			{
				Instance.chapterNodes[i].gameObject.SetActive(false);
			}
		}
	}

	public static GameObject AddCustomNode(Vector3 pos, string spriteId)
	{
		Debug.Log("Add custom Sprite");
		CustomNode rNode = Instantiate(Instance.customPrefab) as CustomNode;
		rNode.Init(spriteId);
		rNode.worldPos = pos;
		rNode.transform.parent = Instance.customNodesActiveContainer;
		rNode.transform.localScale = Vector3.one;
		// Each call adds a new node and turns customNodesActive on; only ClearAllCustomNodes
		// removes nodes from the list.
		Instance.customNodes.Add(rNode);

		Instance.customNodesActive = true;
		return rNode.gameObject;
	}

	public static void ClearAllCustomNodes()
	{
		for (int i = 0; i < Instance.customNodes.Count; i++)
		{
			// The Unity object truth test skips entries already destroyed elsewhere; afterwards
			// the list is replaced, dropping every reference.
			if( Instance.customNodes[i] )
			{
				Destroy(Instance.customNodes[i].gameObject);
			}
		}

		Instance.customNodes = new List<CustomNode>();
	}
}
