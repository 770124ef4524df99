/*
 * A clickable marker on the diorama timeline with a pop-up description. Init stores the text and
 * sizes and anchors the box, MarkerClicked moves the DioramaTimeline target to this marker's
 * slider value and toggles the box, and FixedUpdate regrows the box background from zero height
 * after every toggle.
 */
using UnityEngine;

public class UIDioramaMarker : MonoBehaviour
{
	public UILabel descriptionLabel;
	public UISprite bgSprite;
	public GameObject textBox;
	public UISprite line;
	public UISprite marker;
	public string contentText;
	private int contentLength;
	private int textBoxHeight;
	public int lineHeight = 555;
	private float sliderValue;
	private bool leftAligned;
	private Vector2 prevPrintedSize = Vector2.zero;
	private float checkTime;
	private bool flip;
	public void Init(string text, float sliderValue, int lineHeight, int textBoxHeight, bool leftAligned = false)
	{
		this.contentText = text;
		this.contentLength = this.contentText.Length;
		this.descriptionLabel.text = text;
		this.lineHeight = lineHeight;
		this.sliderValue = sliderValue;
		this.leftAligned = leftAligned;
		this.textBoxHeight = textBoxHeight;
		if (leftAligned)
		{
			// A left-aligned box spans from 800 units left of its anchor to the anchor itself.
			this.bgSprite.leftAnchor.absolute = -800;
			this.bgSprite.rightAnchor.absolute = 0;
		}
		this.ToggleTextBox(false);
	}
	public void MarkerClicked()
	{
		DioramaTimeline.Instance.targetValue = this.sliderValue;
		this.ToggleTextBox(!this.textBox.activeSelf);
	}
	public void ToggleTextBox(bool visible)
	{
		this.textBox.SetActive(visible);
		// Height is reset to 0 on every toggle so that FixedUpdate grows the box again.
		this.bgSprite.height = 0;
		this.checkTime = Time.time;
	}
	private void FixedUpdate()
	{
		// The depth alternates -1 and +1 each step, so it returns to its value every two steps.
		this.marker.depth += ((!this.flip) ? -1 : 1);
		this.flip = !this.flip;
		if (this.textBox.activeSelf && this.bgSprite.height < this.textBoxHeight)
		{
			this.bgSprite.transform.localPosition = this.marker.transform.localPosition - new Vector3(0f, 50f, 0f);
			// Growth is at least 1 unit per step, about 1000 units per second: a 0.02-second step
			// adds 20, so the last step can overshoot textBoxHeight.
			this.bgSprite.height += (int)Mathf.Max(1f, 1000f * Time.deltaTime);
			this.bgSprite.width = 800;
		}
	}
}
