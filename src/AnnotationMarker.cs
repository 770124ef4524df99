/*
 * Places a screen label for one scene marker and fades it as the timeline moves. Init connects the
 * label's panel and marker component, hides the label, and fills it with the annotation text and
 * timeline slider value at the given index. Each frame, Update projects markerTarget's world
 * position into GUI space to position the label. DioramaTimeline calls ToggleMarker to set the
 * label's alpha and line height. Clicks send the index field to the viewer.
 */
using UnityEngine;

public class AnnotationMarker : MonoBehaviour
{
    public int index;
    protected Transform parentTransform;

    [HideInInspector]
    public Transform labelObject;
    private UIPanel labelPanel;
    private UIDioramaMarker uiMarker;

    protected Camera cam;
    protected Vector3 targetPosition;

    public PathCamType camType;
    public enum PathCamType
    {
        NextMarker,
        FollowSpline,
        OtherPoint
    }
    public Transform otherPointTarget;
    public Transform markerTarget;
    public bool leftAlignedTextBox;

    public float camSpeedMultiplier = 1.0f;
    public float camRotationMultiplier = 1.0f;

    public int markerLineHeight = 555;

    /// <summary>
    /// The index argument selects both the timeline node and the annotation data entry, and it is
    /// not written into the index field, which ButtonClicked reports instead.
    /// </summary>
    public void Init(Transform label, int index)
    {
        labelObject = label;
        labelPanel = labelObject.GetComponent<UIPanel>();
        // The label starts fully hidden, and later calls to ToggleMarker fade it in.
        labelPanel.alpha = 0.0f;

        uiMarker = labelObject.GetComponent<UIDioramaMarker>();
        float sliderVal = DioramaTimeline.Instance.nodes[index].GetComponent<DioramaTimelineNode>().sliderValue;
        uiMarker.Init(DioramaViewer.Instance.currentDiorama.data.annotations[index].description, sliderVal, markerLineHeight, DioramaViewer.Instance.currentDiorama.data.annotations[index].textboxHeight, leftAlignedTextBox);
    }

    void Awake()
    {
        parentTransform = transform.parent;
    }

    public void ButtonClicked()
    {
        DioramaViewer.Instance.AnnotationClicked(index);
    }

    void Update()
    {
        if (labelObject == null)
        {
            return;
        }
        // The label follows markerTarget through the diorama camera into the first UI root's
        // space, so markerTarget must be assigned once a label exists.
        labelObject.localPosition = NGUI_Helper.GetWorldPosViaWorldCamToGuiCam(MonoSingleton<DioramaCamera>.Instance.cam, UIRoot.list[0], markerTarget.position);
    }

    public void ToggleMarker(float alpha)
    {
        if (labelPanel != null)
        {
            labelPanel.alpha = alpha;

            // This also closes the text box for any alpha below 1, so only a fully shown marker
            // keeps its box open.
            if (alpha == 0.0f)
            {
                ToggleMarkerTextBox(false);
            }
            if (labelPanel.alpha > 0.0f)
            {
                // The line grows with the alpha: a lineHeight of 555 at alpha 0.5 gives 277.5,
                // which the cast truncates to 277.
                float height = uiMarker.lineHeight * alpha;
                uiMarker.line.height = (int)height;
            }
            if (labelPanel.alpha < 1.0f)
            {
                ToggleMarkerTextBox(false);
            }
        }
    }

    /// <summary>
    /// Flips the text box to the opposite of its current active state.
    /// </summary>
    public void ToggleMarkerTextBox()
    {
        uiMarker.ToggleTextBox(!uiMarker.textBox.activeSelf);
    }

    public void ToggleMarkerTextBox(bool visible)
    {
        uiMarker.ToggleTextBox(visible);
    }
}
