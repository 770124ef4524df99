/*
 * Marks a timeline node as current while the scrubber lies inside it. While the viewer is active,
 * each frame tests the scrubber position against this node's 2D collider bounds. On entry it
 * becomes current, reports its index to the viewer and timeline, and records which side the
 * scrubber came from. On exit it reports -1 to both. A click aims the timeline at this node's
 * slider value.
 */
using UnityEngine;

public class DioramaTimelineNode : MonoBehaviour
{
    public int index;
    public float sliderValue;

    protected BoxCollider2D boxCollider;

    public bool isCurrent;
    public bool enteredFromLeft;

    void Awake()
    {
        boxCollider = GetComponent<BoxCollider2D>();
    }

    public void OnClick()
    {
        DioramaTimeline.Instance.NodeClicked(index);
    }

    void Update()
    {
        if (!DioramaViewer.isActive)
        {
            return;
        }     

        if (isCurrent)
        {
            if (!boxCollider.bounds.Contains(DioramaTimeline.scrubber.transform.position))
            {
                isCurrent = false;
                DioramaViewer.Instance.AnnotationClicked(-1);
                DioramaTimeline.Instance.SetCurrentNode(-1);
            }
        }
        else
        {
            if (boxCollider.bounds.Contains(DioramaTimeline.scrubber.transform.position))
            {
                isCurrent = true;
                DioramaViewer.Instance.AnnotationClicked(index);
                DioramaTimeline.Instance.SetCurrentNode(index);

                // is the node to the left or right of our position
                if (DioramaTimeline.scrubber.transform.position.x > transform.position.x)
                {
                    enteredFromLeft = false;
                }
                else
                {
                    enteredFromLeft = true;
                }
            }
        }
    }
}
