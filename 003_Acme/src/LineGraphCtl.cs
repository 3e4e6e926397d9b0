/*
 * Draws a polyline through the given points on the LineRenderer and tints its first material with
 * color.
 */
using UnityEngine;

class LineGraphCtl : MonoBehaviour
{
    public LineRenderer _LineRenderer;

    public void DrawGraph(Vector3[] paths, Color color)
    {
        _LineRenderer.materials[0].color = color;
        _LineRenderer.numPositions = paths.Length;
        _LineRenderer.SetPositions(paths);
    }
}
