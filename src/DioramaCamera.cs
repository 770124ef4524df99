/*
 * Singleton diorama camera. Initialise fixes the aspect ratio, records the starting height, moves
 * the camera to the first annotation, and creates a target object if none is assigned. It also
 * records the diorama transform and its position. OnDestroy destroys the target object.
 */
using UnityEngine;

public class DioramaCamera : MonoSingleton<DioramaCamera>
{
    public Transform target;

    [SerializeField]
    private float distance;

    public Transform dioramaTransform;

    float oneTouchStartTime;
    float initialY;
    float oneTouchTapTime = 0.5f;

    [SerializeField]
    float targetChaseSpeed = 1.0f;

    [HideInInspector]
    public Camera cam;
    public Vector3 targetPosition;

    public void Initialise(Transform _target, Diorama diorama)
    {
        this.cam = GetComponent<Camera>();
        // Locks the projection to roughly 16:9, whatever the screen size.
        this.cam.aspect = 1.77778f;

        initialY = transform.position.y;
        transform.position = diorama.annotations[0].transform.position;

        // An existing target is kept across calls, so it keeps its earlier position instead of
        // moving to the new diorama.
        if (this.target == null)
        {
            target = new GameObject("Diorama camera target").transform;
            this.target.position = _target.position;
            this.target.gameObject.layer = Layers.Diorama;
            this.target.transform.localScale = Vector3.one * 0.25f;
        }

        dioramaTransform = _target;
        targetPosition = dioramaTransform.position;
    }

    void OnDestroy()
    {
        if (target != null)
        {
            Destroy(target.gameObject);
        }
    }
}
