/*
 * Pans a texture panel horizontally with momentum. OnDrag stores the latest drag delta, and Update
 * moves the panel by 0.3 of its x, clamps it to ±350, and decays the momentum by 0.9 each frame.
 */
using UnityEngine;

public class PeriscopeViewer : MonoBehaviour
{
    [SerializeField]
    Transform texturePanel;

    Vector2 dragMomentum;

    void OnEnable()
    {
        dragMomentum = Vector2.zero;
        texturePanel.localPosition = new Vector3(0.0f, 0.0f, 2.0f);
    }

    void Update()
    {
        if (dragMomentum == Vector2.zero)
        {
            return;
        }

        texturePanel.localPosition += new Vector3(dragMomentum.x * 0.3f, 0.0f);
        // This writes z as 0, so the z of 2 set in OnEnable lasts only until the first movement.
        texturePanel.localPosition = new Vector3(Mathf.Clamp(texturePanel.localPosition.x, -350.0f, 350.0f), 0.0f, 0.0f);

        // A drag of 20 moves the panel 6 units, then 5.4, then 4.86.
        dragMomentum *= 0.9f;
    }

    void OnDrag(Vector2 dragDelta)
    {
        // The y component is inverted, but Update uses only x.
        dragMomentum = new Vector3(dragDelta.x, -dragDelta.y, 0.0f);
    }
}
