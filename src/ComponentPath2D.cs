/*
 * Holds an editable Path2D, a circle by default, plus bevel and offset settings, and draws it in
 * the editor. pathModified yields a beveled path when bevel is positive, or a clone otherwise.
 * OnDrawGizmos offsets that result and draws the original path in yellow and the offset path in
 * white on the XZ plane around the object. It marks each path's start A in green and end B in red,
 * and labels every vertex index. ParseSvgShape replaces the path with one parsed from an SVG
 * string.
 */
using UnityEngine;

public class ComponentPath2D : MonoBehaviour
{
    public Path2D.eAxis axis;

    public float offset = 0;
    public float bevel = 0;
    [Range(0, 1f)]
    public float smooth = 0;

    [SerializeField]
    public Path2D path = Path2D.CreateCircle(Vector2.zero, 32, 8);

    public bool isFixed = true;

    [HideInInspector]
    public string svg = string.Empty;

    /// <summary>
    /// Built anew on each access from path, bevel and the axis-independent helpers; offset is not
    /// applied here but by OnDrawGizmos.
    /// </summary>
    public Path2D pathModified{
        get{
            Path2D result;
            if (bevel > 0) {
				result = Path2D.CreateBevel(path,bevel);
            }else{
                result = path.Clone();
            }
            return result;
        }
    }

    #region mono
    void Start() {

    }

    void Update() {

    }

    public void ParseSvgShape(string svg){
        
		Debug.Log ("Parse svg");
        path = Path2D.ParseSvgShape(svg);
		Debug.Log ("path: "+path.length);
    }

    void OnDrawGizmos() {
        var offsetPath = Path2D.CreateOffset(pathModified, offset, isFixed);
        
		DrawGizmoPath(Color.yellow, path);
        DrawGizmoPath(Color.white, offsetPath);

        Gizmos.color = Color.cyan;        
        // Each vertex is drawn as a small cube with its index written slightly above it.
        for (int i = 0; i < path.length; i++) {
            var w = Get3D(path[i]);
            var w2 = Get3D(path[i + 1]);

            ToolsGizmo.Text(w+ Vector3.up*.01f,i.ToString(),false,Color.yellow);
            Gizmos.DrawCube(w, Vector3.one * .1f);
            Gizmos.DrawCube(w2, Vector3.one * .1f);
        }

    }

    void DrawGizmoPath(Color color, Path2D path) {
        path.DrawGizmos(transform.position, Path2D.eAxis.xz, color);
        // The 2D point maps as x→x and y→z, the same plane passed to DrawGizmos.
        var start = new Vector3(path[0].x, 0, path[0].y);
        var end = new Vector3(path[path.length - 1].x, 0, path[path.length - 1].y);

        Gizmos.color = Color.green;
        Gizmos.DrawCube(transform.position + start, Vector3.one * .1f);
        ToolsGizmo.Text(start, "A", true, Color.green);
        Gizmos.color = Color.red;
        Gizmos.DrawCube(transform.position + end, Vector3.one * .1f);
        ToolsGizmo.Text(end, "B", true, Color.red);
    }
    

    /// <summary>
    /// Turns a path point into a world position on the object's horizontal plane: (x, y) becomes
    /// transform.position + (x, 0, y).
    /// </summary>
    Vector3 Get3D(Vector2 pos) {
        return transform.position + new Vector3(pos.x, 0, pos.y);
    }

    #endregion
}
