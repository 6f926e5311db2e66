/*
 * Extends Camera to compute its orthographic view bounds, and on each call also writes positions
 * derived from the bounds' edges into static MainScript fields.
 */
using UnityEngine;

public static class CameraExtensions
{
    // Orthographic camera bounds
    public static Bounds OrthographicBounds(this Camera camera)
    {
        float screenAspect = (float)Screen.width / (float)Screen.height;
        // orthographicSize is half the view height, so size 5 on a 16:9 screen gives a height of
        // 10 and a width of about 17.78.
        float cameraHeight = camera.orthographicSize * 2;
        Bounds bounds = new Bounds( camera.transform.position, new Vector3(cameraHeight * screenAspect, cameraHeight, 0));

        MainScript.redKaleXPos = bounds.extents.x - 0.3f;
        MainScript.blueKaleXPos = (bounds.extents.x - 0.3f) * -1;

        MainScript.saverTopPos = bounds.extents.y + 8f;
        
        return bounds;
    }
}
