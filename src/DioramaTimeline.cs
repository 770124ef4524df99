/*
 * Maps a 0–1 slider onto the annotation timeline. Node clicks, scrubber drags and the current node
 * set targetValue. Update eases the slider toward targetValue at a speed that depends on direction
 * and distance. It then decides whether the camera may move, picks the last and next node from the
 * slider's fifth and its direction, and fades the annotation markers using the scrubber's
 * fractional position between those two nodes. It needs a current diorama and enough nodes and
 * annotations for indices up to 5.
 */
using UnityEngine;

public class DioramaTimeline : MonoBehaviour
{
    private static DioramaTimeline _instance;
    /// <summary>
    /// The scene is searched once, and the result is cached until that object is destroyed.
    /// </summary>
    public static DioramaTimeline Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<DioramaTimeline>();
            }
            return _instance;
        }
    }

    public DioramaTimelineScrubber _scrubber;
    public static DioramaTimelineScrubber scrubber
    {
        get
        {
            return Instance._scrubber;
        }
    }

    public Transform[] nodes;

    public float scrubberDistance;

    [SerializeField]
    protected float scrubSpeed = 20.0f;
    [SerializeField]
    protected float reverseSpeed = 40.0f;
    [SerializeField]
    protected float fastSpeed = 40.0f;

    public UISlider slider;
    
    public float targetValue;
    protected float prevSliderValue;
    public bool isTranstioning;     // true when slider is adjusting to an annotation or manual change
    public float timelineTargetDistance
    {
        get
        {
            return Mathf.Abs(slider.value - targetValue);
        }
    }

    public GameObject uiRoot;

    public int nextNode = -1;
    public int currentNode = -1;
    public int lastNode = -1;
    private float velocity;

    public bool scrubberHeld;
    public float scrubberStartValue;
    public float minScrubberDistance = 0.1f;
    public bool canMoveCamera;

    protected virtual void Awake()
    {
        uiRoot.SetActive(false);
    }

    public void Init(Diorama diorama)
    {
        uiRoot.SetActive(true);
        scrubSpeed = diorama.scrubberSpeed;
        reverseSpeed = diorama.scrubberReverseSpeed;
        fastSpeed = diorama.fastSpeed;

        // Starting just above the target makes the first frames ease back to 0 at reverse speed,
        // so isTranstioning is true at startup.
        slider.value = 0.01f;
        targetValue = 0.0f;
    }

    public void NodeClicked(int index)
    {
        targetValue = nodes[index].GetComponent<DioramaTimelineNode>().sliderValue;
    }

    public void SliderAdjusted()
    {
        targetValue = slider.value;
    }

    void Update()
    {
        if (DioramaViewer.Instance.currentDiorama == null)
        {
            return;
        }

        float moveSpeed = scrubSpeed;
        // Determine the correct speed at which to scroll between annotations
        if (targetValue < slider.value)
        {
            moveSpeed = reverseSpeed;
        }
        else
        {
            // Speed up if large distance remaining
            if (Mathf.Abs(targetValue - slider.value) > 0.25f)
            {
                moveSpeed = fastSpeed;
            }
            if (lastNode != -1)
            {
                moveSpeed *= DioramaViewer.Instance.currentDiorama.annotations[lastNode].camSpeedMultiplier;
            }
        }

        // Adjust the slider value suggested via target annotation touch
        if (slider.value != targetValue)
        {
            // ease timeline to correct value
            slider.value = Mathf.MoveTowards(slider.value, targetValue, Time.deltaTime * moveSpeed);
        }
        else if (currentNode != -1)
        {
            // Once the slider arrives and a node is current, this re-aims at that node's slider
            // value, so the slider settles onto the node.
            NodeClicked(currentNode);
        }

        // Do not move the camera when the artefact is moved independent of a timeline node or start of the timeline
        if (!isTranstioning && scrubberHeld)
        {
            // While held and not transitioning, the start value follows the slider, so the
            // difference stays 0 and the camera is held still. The camera is freed only once an
            // easing slider moves 0.1 away from where the drag rested, and always once the
            // scrubber is released.
            scrubberStartValue = slider.value;
        }
        if (scrubberHeld && Mathf.Abs(slider.value - scrubberStartValue) >= minScrubberDistance)
        {
            canMoveCamera = true;
        }
        else
        {
            if (scrubberHeld)
            {
                canMoveCamera = false;
            }
            else
            {
                canMoveCamera = true;
            }
        }

        // Determine our next and last nodes
        if (slider.value < 0.2f)
        {
            if (prevSliderValue < 0.2f)
            {
                nextNode = 1;
                lastNode = 0;
            }
            else
            {
                nextNode = 0;
                lastNode = 1;
            }
        }
        else if(slider.value >= 0.2f && slider.value < 0.4f )
        {
            if (prevSliderValue < 0.4f)
            {
                nextNode = 2;
                lastNode = 1;
            }
            else
            {
                nextNode = 1;
                lastNode = 2;
            }
        }
        else if (slider.value >= 0.4f && slider.value < 0.6f )
        {
            if (prevSliderValue < 0.6f)
            {
                nextNode = 3;
                lastNode = 2;
            }
            else
            {
                nextNode = 2;
                lastNode = 3;
            }
        }
        else if (slider.value >= 0.6f && slider.value < 0.8f)
        {
            if (prevSliderValue < 0.8f)
            {
                nextNode = 4;
                lastNode = 3;
            }
            else
            {
                nextNode = 3;
                lastNode = 4;
            }
        }
        else if (slider.value >= 0.8f)
        {
            if (prevSliderValue < 1.0f)
            {
                nextNode = 5;
                lastNode = 4;
            }
            else
            {
                nextNode = 4;
                lastNode = 5; 
            }
        }

        if (lastNode > -1 && nextNode > -1)
        {
            if (nextNode != lastNode)
            {
                // This is the scrubber's world distance from the last node as a fraction of the
                // gap. Nodes 100 apart with the scrubber 40 from the last node give 0.4. Values
                // above 0.98 are then snapped to 1.
                float dist = Vector3.Distance(nodes[lastNode].transform.position, nodes[nextNode].transform.position);
                float scrubDist = Vector3.Distance(scrubber.transform.position, nodes[lastNode].position);
                scrubberDistance = scrubDist / dist;
            }
        }
        if (scrubberDistance > 0.98f)
        {
            scrubberDistance = 1.0f;
        }
        // Only the first five annotations are updated. With 0.4, the next marker shows at alpha
        // 0.4, the last at 0.6, and the rest are hidden.
        for (int i = 0; i < 5; ++i)
        {
            if (nextNode == i)
            {
                DioramaViewer.Instance.currentDiorama.annotations[i].ToggleMarker(scrubberDistance);
            }
            else if (lastNode == i)
            {
                DioramaViewer.Instance.currentDiorama.annotations[i].ToggleMarker(1.0f - scrubberDistance);
            }
            else
            {
                DioramaViewer.Instance.currentDiorama.annotations[i].ToggleMarker(0.0f);
            }
        }

        isTranstioning = (slider.value != targetValue);
        if (isTranstioning)
        {
            // Any slider motion cancels manual rotation in the viewer.
            DioramaViewer.Instance.manualRot = false;
        }

        prevSliderValue = slider.value;
    }

    public void SetCurrentNode(int index)
    {
        // -1 means no node is current, and Update then stops re-aiming at a node.
        currentNode = index;
        if (index < 0 || index > 4)
        {
            return;
        }
    }

    public void OnScrubberPressed()
    {
        scrubberHeld = true;
        scrubberStartValue = slider.value;
    }

    public void OnScrubberLifted()
    {
        scrubberHeld = false;
    }

    public void StopSlider()
    {
        // Setting the target to the current value stops the easing in Update.
        targetValue = slider.value;
    }

    public void HideDialogueClicked()
    {
        DioramaViewer.Instance.ToggleDialogueBox(false);
    }
}
