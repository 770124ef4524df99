/*
 * Manages a vertical column of page-indicator dots and a marker that sits on the selected dot.
 * Init must run first, because it fetches the marker's TweenPosition. SetNodesActive lays out and
 * enables the first visibleCount dots, hides the rest and places the marker. UpdateSelectedNode
 * moves the marker either instantly or through the tween.
 */
using System;
using UnityEngine;

[Serializable]
public class MediaNodes {

	[SerializeField]
	private UISprite[] dataNodes;
	[SerializeField]
	private UISprite selectedDataNode;

	private TweenPosition selectedNodeTween;

	private int visibleCount;
	public int Count { get { return visibleCount; } }

	public void Init() {
		selectedNodeTween = selectedDataNode.GetComponent<TweenPosition>();
		// Places the column's parent at half the screen width minus 50 on x.
		selectedDataNode.transform.parent.localPosition = new Vector3(UIStateManager.ScreenWidth * 0.5f - 50f, 0, 0);
	}

	public void SetNodesActive(int visibleCount, int selected) {
		// Callers must not pass more than dataNodes.Length, or the loop below indexes past the
		// array.
		this.visibleCount = visibleCount;

		for (int i = 0; i < visibleCount; i++) {
			// Dots are 40 units apart, starting at 20 * visibleCount. For example, with 3 dots
			// their y values are 60, 20 and -20.
			dataNodes[i].transform.localPosition = new Vector3(0, 40 * visibleCount * 0.5f - i * 40, 0);
			dataNodes[i].enabled = true;
		}

		for (int i = visibleCount; i < dataNodes.Length; i++) {
			dataNodes[i].enabled = false;
		}

		UpdateSelectedNode(selected, true);
	}

	public void SetAllActive(bool active) {
		selectedDataNode.enabled = active;
		for (int i = 0; i < dataNodes.Length; i++) {
			dataNodes[i].enabled = active;
		}

	}

	public void UpdateSelectedNode(int currentSelected, bool instant = false) {
		// An out-of-range index is ignored and the marker stays where it is.
		if (currentSelected < 0 || currentSelected >= dataNodes.Length) {
			return;
		}

		// With zero or one page there is nothing to navigate, so the marker and the first dot are
		// hidden.
		if (visibleCount <= 1) {
			selectedDataNode.enabled = false;
			dataNodes[0].enabled = false;
		}
		else {
			
			selectedDataNode.enabled = true;
			if (instant) {
				selectedDataNode.cachedTransform.position = dataNodes[currentSelected].cachedTransform.position;
			}
			else {
				selectedNodeTween.from = selectedDataNode.cachedTransform.localPosition;
				selectedNodeTween.to = dataNodes[currentSelected].cachedTransform.localPosition;

				// The tween is reset so it replays from the new from value rather than continuing
				// a finished run.
				selectedNodeTween.ResetToBeginning();
				selectedNodeTween.PlayForward();
			}
		}
	}
}
