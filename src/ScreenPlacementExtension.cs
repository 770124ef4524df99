/*
 * Moves a GameObject or Transform so it appears at one of nine screen anchors, optionally inset by
 * a pixel offset, as seen through a given camera or Camera.main. Every public overload forwards to
 * DoScreenPlacement, which builds a screen point for the anchor. It converts that point with
 * ScreenToWorldPoint at a depth taken from the target's current z, so the target moves across the
 * screen while keeping its distance.
 */
using UnityEngine;

public static class ScreenPlacementExtension
{
    public static void ScreenPlacement(this GameObject target, ScreenPosition position)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, Camera.main);
    }

    public static void ScreenPlacement(this GameObject target, ScreenPosition position, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, renderingCamera);
    }

    public static void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, Camera.main);
    }

    public static void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, renderingCamera);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, Camera.main);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, renderingCamera);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, Camera.main);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, renderingCamera);
    }

    static void DoScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        var placement = Vector3.zero;
        // ScreenToWorldPoint reads z as distance in front of the camera; example: camera at z -10
        // and target at z 0 give 10. This equals the true distance only when the camera looks
        // along world z.
        float renderingPlane = -renderingCamera.transform.position.z + target.position.z; 

        // pixelsFromEdge moves inward from whichever edge the anchor touches: x is added at the
        // left, subtracted at the right, and added in the middle column, moving right. y is
        // subtracted at the top and in the middle row, moving down, and added at the bottom.
        // Example: UpperRight with (20, 10) on 1920×1080 gives screen point (1900, 1070). A value
        // not listed here leaves placement at Vector3.zero and moves the target to the world
        // origin.
        switch (position)
        {
            case ScreenPosition.UpperLeft:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.UpperMiddle:
                // Screen.width / 2 is integer division, so a width of 1921 gives 960.
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width / 2 + pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.UpperRight:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.Left:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.Middle:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width / 2 + pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.Right:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.LowerLeft:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.LowerMiddle:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width / 2 + pixelsFromEdge.x, pixelsFromEdge.y, renderingPlane));
                break;

            case ScreenPosition.LowerRight:
                placement = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, pixelsFromEdge.y, renderingPlane));
                break;
        }

        // Replaces the whole position, z included, with the converted point.
        target.transform.position = placement;
    }
}
