using UnityEngine;

public class NGUI_Helper
{
    /// <summary>
    /// Add a panel to the UI root (This is the back bone of the NGUI)
    /// </summary>
    /// <param name="isAdvanced3D"> Do you need this UI in 3D world? </param>
    /// <param name="layerId"> The layer id you want to use it in. </param>
    /// <returns> returns UIPanal, we will use this panal everytime we need an UI element. </returns>
    public static UIPanel CreateUI(bool isAdvanced3D, string layerId = "Default")
    {
        return NGUITools.CreateUI(isAdvanced3D, LayerMask.NameToLayer(layerId));
    }

    /// <summary>
    /// Convert Touch Position to NGUI Position.
    /// </summary>
    /// <param name="pos"> Screen Touch Position </param>
    /// <param name="localSpace"> The transform you want to putting under transformation. </param>
    /// <param name="cameraNGUI"> The camera rendering NGUI. </param>
    /// <returns></returns>
    public static Vector3 GetScreenToGuiSpace(Vector3 pos, Transform localSpace, Camera cameraNGUI)
    {
        // Screen pixels become a 0..1 viewport fraction; clamping keeps touches outside the screen
        // on its edge.
        pos.x = Mathf.Clamp01(pos.x / Screen.width);
        pos.y = Mathf.Clamp01(pos.y / Screen.height);
        Vector3 npos = cameraNGUI.ViewportToWorldPoint(pos);
        return localSpace.InverseTransformPoint(npos);
    }

    /// <summary>
    /// From any brand new position, get a new position translated to the UI space. Useful for using the output result with UI elements.
    /// </summary>
    /// <param name="camScene"> This camera is camera we use to render the World, we will use this to pick an viewport position we are looking for. </param>
    /// <param name="root"> This is the root for the GUI, we need this to find height and calculate GUI ratio. </param>
    /// <param name="posWorld"> Position you want to know in NGUI space. </param>
    /// <returns> A vector that contains the position translated respect to NGUI screen space. </returns>
    public static Vector3 GetWorldPosViaWorldCamToGuiCam(Camera camScene, UIRoot root, Vector3 posWorld)
    {
        Vector3 posForGui = camScene.WorldToViewportPoint(posWorld);
        Vector3 posGui;
        // A negative z means the point is behind the camera; x of -1000 pushes it far off the left
        // side instead of mirroring it onto the screen.
        if (posForGui.z < 0)
        {
            posGui = new Vector3(-1000, 0, 0);
        }
        else
        {
            posGui = posForGui;
        }
        // NGUI works in manualHeight units, so the screen size is scaled by that ratio. Example:
        // manualHeight 768 on a 1536x2048 screen gives ratio 0.375, so the UI space is 576 by 768.
        float ratio = (float)root.manualHeight / Screen.height;
        float width = Screen.width * ratio;
        float height = Screen.height * ratio;
        posGui.x *= width;
        posGui.y *= height;
        // The viewport origin is the bottom left and NGUI's is the centre, so half the size is
        // subtracted. Example: a viewport x of 0.5 maps to 0.
        posGui.x -= width / 2.0f;
        posGui.y -= height / 2.0f;
        posGui.z = 0;
        return posGui;
    }

    /// <summary>
    /// Get a zero position Screen sapce to a world space, useful for Drag and Drop feature.
    /// </summary>
    /// <param name="cam"> Not used; the main camera creates the ScreenPointToRay(Finger Touching Position) </param>
    /// <param name="touchPos"> Your touch or finger position in your Screen space. </param>
    /// <param name="dir"> The direction you want to make sense, it could either Vector3.left, Vector3.right or Vector3.Forward </param>
    /// <param name="offset"> Sometimes you want to apply an offset at you the touch surface. for example, if you are dragging and dropping an object on to the table. </param>
    /// <returns> A position on Table[dir] from the Screen space. </returns>
    public static Vector3 GetScreenToWorld2D(Camera cam, Vector3 touchPos, Vector3 dir, float offset)
    {
        // Only Camera.main casts the ray; the cam argument is never read.
        Ray currRay = Camera.main.ScreenPointToRay(touchPos);
        // The plane has dir as its normal and passes through dir times offset, so a positive
        // offset lifts the drop surface along dir.
        Plane p = new Plane(dir, Vector3.zero + (dir * offset));
        float hitDist = 0.0f;
        if (p.Raycast(currRay, out hitDist))
        {
            return currRay.GetPoint(hitDist);
        }
        // When the ray runs parallel to the plane or points away from it, the world origin is
        // returned, so a caller cannot tell that result from a real hit at zero.
        return Vector3.zero;
    }

    /// <summary>
    ///Determines whether this instance is touching NGUI.
    /// </summary>
    /// <returns>
    ///  <c>true</c> if this instance is touching NGUI; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsTouchingNGUI()
    {
        // A touch on an object named "Profile" is not counted as a UI touch here.
        if (UICamera.touchedOnSomething && UICamera.lastTouched != null && UICamera.lastTouched.name != "Profile")
        {
            Debug.Log("A");
            return true;
        }

        if (ContextBar.IsTouching)
        {
            return true;
        }

        int ngLayer = LayerMask.NameToLayer("UI");
        Vector3 mousePos = Vector3.zero;
        if (Input.mousePresent && Input.GetMouseButton(0))
        {
            mousePos = Input.mousePosition;
        }

        // A touch takes priority over the mouse. With no input, mousePos stays at the screen
        // origin and is still tested.
        if (Input.touchCount >= 1)
        {
            mousePos = Input.touches[0].position;
        }

        Camera cam = NGUITools.FindCameraForLayer(ngLayer);

        Ray aRay = cam.ScreenPointToRay(mousePos);

        Vector2 mousePos2d = cam.ScreenToWorldPoint(mousePos);
        // A zero direction makes the 2D raycast an overlap test at that single point.
        RaycastHit2D hit = Physics2D.Raycast(mousePos2d, Vector2.zero);

        if (hit.collider != null)
        {
            return true;
        }
        else
        {
            Debug.DrawRay(aRay.origin, aRay.direction * 100.0f, Color.cyan);
        }

        return false;
    }

    /// <summary>
    /// Add an NGUI Panel inside another panel, they will both be inside the GUI Root. 
    /// </summary>
    /// <param name="panel"> Panel we want to add UI inside of. </param>
    /// <returns> Model Root, panel inside panel. </returns>
    public static UIPanel AddPanel(UIPanel panel, string name = "UiPanel")
    {
        return AddPanel(panel.gameObject, name);
    }

    /// <summary>
    /// Add an NGUI Panel inside another panel as a Game Object, they will both be inside the GUI Root. 
    /// </summary>
    /// <param name="parent"> Game Object we want to add UI inside of. </param>
    /// <returns> Model Root, panel inside panel. </returns>
    public static UIPanel AddPanel(GameObject parent, string name = "UiPanel")
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        // The child takes the parent's layer so the camera that draws the parent also draws it.
        go.layer = parent.layer;
        return go.AddComponent<UIPanel>();
    }

    /// <summary>
    /// Add an NGUI Sprite(Image) inside another panel. 
    /// </summary>
    /// <param name="parent"> Panel we want to add Sprite inside of. </param>
    /// <param name="atlas"> Pre-loaded atlas. </param>
    /// <param name="spriteId"> Sprite(Image) id inside the atlas. </param>
    /// <param name="pos"> Position inside the sprite top-left pivot </param>
    /// <returns> Sprite(Image) inside the panel with the given dimensions. </returns>
    public static UISprite AddSprite(UIPanel parent, UIAtlas atlas, string spriteId, Vector2 pos)
    {
        return AddSprite(parent.gameObject, atlas, spriteId, pos);
    }

    /// <summary>
    /// Add an NGUI Sprite(Image) inside another panel, The new sprite position will be zero. 
    /// </summary>
    /// <param name="parent"> Panel we want to add Sprite inside of. </param>
    /// <param name="atlas"> Pre-loaded atlas. </param>
    /// <param name="spriteId"> Sprite(Image) id inside the atlas. </param>
    /// <returns> Sprite(Image) inside the panel with the given dimensions. </returns>
    public static UISprite AddSprite(UIPanel parent, UIAtlas atlas, string spriteId)
    {
        return AddSprite(parent.gameObject, atlas, spriteId);
    }

    /// <summary>
    /// Add an NGUI Sprite(Image) inside another panel as Game Object. 
    /// </summary>
    /// <param name="parent"> Game Object we want to add Sprite inside of. </param>
    /// <param name="atlas"> Pre-loaded atlas. </param>
    /// <param name="spriteId"> Sprite(Image) id inside the atlas. </param>
    /// <param name="pos"> Postion in the parent, the position is measured from top(Y) and left(X). </param>
    /// <returns> Sprite(Image) inside the panel with the given dimensions. </returns>
    public static UISprite AddSprite(GameObject parent, UIAtlas atlas, string spriteId, Vector2 pos)
    {
        UISprite sprite = AddSprite(parent, atlas, spriteId);
        sprite.transform.localPosition = new Vector3(pos.x, pos.y, 0);
        return sprite;
    }

    /// <summary>
    /// Add an NGUI Sprite(Image) inside another panel, The new sprite position will be zero as Game Object. 
    /// </summary>
    /// <param name="parent"> Game Object we want to add Sprite inside of. </param>
    /// <param name="atlas"> Pre-loaded atlas. </param>
    /// <param name="spriteId"> Sprite(Image) id inside the atlas. </param>
    /// <returns> Sprite(Image) inside the panel with the given dimensions. </returns>
    public static UISprite AddSprite(GameObject parent, UIAtlas atlas, string spriteId)
    {
        UISprite sprite = NGUITools.AddSprite(parent, atlas, spriteId);
        sprite.gameObject.layer = parent.layer;
        sprite.transform.localPosition = Vector3.zero;
        // MakePixelPerfect resizes the sprite to its atlas size, and the position is set back to
        // zero before that happens.
        sprite.MakePixelPerfect();
        sprite.name = "spr_" + spriteId;
        return sprite;
    }

    /// <summary>
    /// Add an NGUI Tap event, attach with others.. This requires with a game object with collider attached to, and usually added directly to a button or button screen.
    /// </summary>
    /// <param name="go"> The Game object attach to Sprite(Image), Text or so. </param>
    /// <param name="OnClick"> Where to go when Tapped. </param>
    public static void AddEventOnClick(GameObject go, UIEventListener.VoidDelegate OnClick)
    {
        NGUITools.AddWidgetCollider(go);
        UIEventListener.Get(go).onClick += OnClick;
    }

    /// <summary>
    /// Add an NGUI Text inside another panel. 
    /// </summary>
    /// <param name="parent"> Panel we want to add Text inside of. </param>
    /// <param name="font"> NGUI Font, it is made out of bitmap of the text you want to show. </param>
    /// <returns> Label(Text) inside the panel. </returns>
    public static UILabel AddText(UIPanel parent, UIFont font)
    {
        return AddText(parent.gameObject, font);
    }

    /// <summary>
    /// Add an NGUI Text inside another panel. 
    /// </summary>
    /// <param name="parent"> Game Object we want to add Text inside of. </param>
    /// <param name="font"> NGUI Font, it is made out of bitmap of the text you want to show. </param>
    /// <returns> Label(Text) inside the panel. </returns>
    public static UILabel AddText(GameObject parent, UIFont font)
    {
        // 100 by 100 is used only when no UIPanel exists above the parent.
        int width = 100;
        int height = 100;
        UIPanel panel = NGUITools.FindInParents<UIPanel>(parent.transform);
        if (panel != null)
        {
            width = (int)panel.width;
            height = (int)panel.height;
        }
        return AddText(parent, font, width, height);
    }

    /// <summary>
    /// Add an NGUI Text inside another panel as Game Object. 
    /// </summary>
    /// <param name="parent"> Game Object we want to add Text inside of. </param>
    /// <param name="font"> NGUI Font, it is made out of bitmap of the text you want to show. </param>
    /// <returns> Label(Text) inside game object. </returns>
    public static UILabel AddText(GameObject parent, UIFont font, int width, int height)
    {
        GameObject go = new GameObject("txt");
        go.transform.parent = parent.transform;
        UILabel text = go.AddComponent<UILabel>();
        text.bitmapFont = font;
        text.width = width;
        text.height = height;
        text.MakePixelPerfect();
        text.transform.localPosition = Vector3.zero;
        return text;
    }

    /// <summary>
    /// Set pivot on a given button.
    /// </summary>
    /// <param name="item"> The sprite you want to change it's pivot. </param>
    /// <param name="side"> The pivot type to take for that sprite. </param>
    public static void SetPivot(UIButton item, UIWidget.Pivot side)
    {
        SetPivot(item.gameObject.GetComponent<UISprite>(), side);
        NGUITools.AddWidgetCollider(item.gameObject);
    }

    /// <summary>
    /// Set pivot on a given sprite.
    /// </summary>
    /// <param name="item"> The sprite you want to change it's pivot. </param>
    /// <param name="side"> The pivot type to take for that sprite. </param>
    public static void SetPivot(UIWidget item, UIWidget.Pivot side)
    {
        // The position is saved first and written back because changing the pivot can shift the
        // widget.
        Vector3 pos = new Vector3(item.transform.localPosition.x, item.transform.localPosition.y, item.transform.localPosition.z);
        item.pivot = side;
        item.transform.localPosition = pos;
    }

    /// <summary>
    /// Set anchor on a given button.
    /// </summary>
    /// <param name="item"> The sprite you want to change it's anchor. </param>
    /// <param name="side"> The anchor type to take for that sprite. </param>
    /// <param name="pixelOffset"> The pixel position to anchor the sprite. </param>
    public static void SetAnchor(UIButton item, UIAnchor.Side side, Vector2 pixelOffset)
    {
        SetAnchor(item.gameObject, side, pixelOffset);
        NGUITools.AddWidgetCollider(item.gameObject);
    }

    /// <summary>
    /// Set anchor on a given panel.
    /// </summary>
    /// <param name="item"> The sprite you want to change it's anchor. </param>
    /// <param name="side"> The anchor type to take for that sprite. </param>
    /// <param name="pixelOffset"> The pixel position to anchor the panel. </param>
    public static void SetAnchor(UIPanel item, UIAnchor.Side side, Vector2 pixelOffset)
    {
        SetAnchor(item.gameObject, side, pixelOffset);
        NGUITools.AddWidgetCollider(item.gameObject);
    }

    /// <summary>
    /// Set anchor on a given sprite.
    /// </summary>
    /// <param name="item"> The sprite you want to change it's anchor. </param>
    /// <param name="side"> The anchor type to take for that sprite. </param>
    /// <param name="pixelOffset"> The pixel position to anchor the sprite. </param>
    public static void SetAnchor(UIWidget item, UIAnchor.Side side, Vector2 pixelOffset)
    {
        SetAnchor(item.gameObject, side, pixelOffset);
        NGUITools.AddWidgetCollider(item.gameObject);
    }

    /// <summary>
    /// Set anchor on a given game game object.
    /// </summary>
    ///<param name="go"> The sprite you want to change it's anchor. </param>
    /// <param name="side"> The anchor type to take for that sprite. </param>
    /// <param name="pixelOffset"> The pixel position to anchor the game object. </param>
    public static void SetAnchor(GameObject go, UIAnchor.Side side, Vector2 pixelOffset)
    {
        UIAnchor anchor = go.AddComponent<UIAnchor>();
        // The container is the direct parent, so go must have a parent or this throws.
        anchor.container = go.transform.parent.gameObject;
        anchor.side = side;
        anchor.pixelOffset = pixelOffset;
    }

    /// <summary>
    /// Create a mask-panel, from any screen height and width of the wrapping content you want to have a drag functionality. 
    /// </summary>
    /// <param name="parent"> The panel you want to attach as prefix to your drag panel. </param>
    /// <param name="width"> Wrapping width content size. </param>
    /// <param name="height"> Wrapping height content size. </param>
    /// <param name="scrollDirection"> Do you want to scroll “Horizontally, Vertically or both” </param>
    /// <param name="uiPanel"> This outputted panel. </param>
    /// <param name="uiDragView"> This outputted scroll view and drag friendly widget. </param>
    public static void CreateMaskPanel(GameObject parent, int width, int height, UIScrollView.Movement scrollDirection, out UIPanel uiPanel, out UIDragScrollView uiDragView)
    {
        uiPanel = new GameObject("MaskPanel").AddComponent<UIPanel>();
        uiPanel.transform.parent = parent.transform;
        uiPanel.gameObject.layer = parent.layer;
        UIScrollView scroll = uiPanel.gameObject.AddComponent<UIScrollView>();
        scroll.movement = scrollDirection;

        uiPanel.clipping = UIDrawCall.Clipping.SoftClip;
        // The clip centre is placed half the size right and down, so the clip region's top left
        // sits at the panel origin. Example: 400x300 gives a centre of (200, -150). With integer
        // division an odd size loses half a unit.
        uiPanel.baseClipRegion = new Vector4(width / 2, -height / 2, width, height);

        uiDragView = new GameObject("Drag").AddComponent<UIDragScrollView>();
        uiDragView.transform.parent = uiPanel.transform;
        uiDragView.gameObject.layer = parent.layer;
        uiDragView.scrollView = scroll;
    }

    /// <summary>
    /// Add a widget collider to the drag UI. (This is called once the height and width has been determined of it's content.) 
    /// </summary>
    /// <param name="uiDragView"> The output Drag feature. </param>
    public static void FixMaskPanel(UIDragScrollView uiDragView)
    {
        // Call this only after the drag content has its final size, because the collider is sized
        // to the widget bounds at the time of the call.
        NGUITools.AddWidgetCollider(uiDragView.gameObject);
    }

    /// <summary>
    /// This converts widget into mesh. 
    /// </summary>
    /// <param name="widget"> This converts widget into mesh. </param>
    public static void Rip(UIWidget widget, int renderQueue = 3000)
    {
        // This runs on the widget's first render, because the geometry arrays are filled only at
        // that point. It copies the geometry into a MeshFilter and MeshRenderer, then removes the
        // widget.
        UIDrawCall.OnRenderCallback rip = (Material material) =>
        {
            //the first time the widget is rendered, remove the callback
            widget.onRender = null;

            //get the game object of the widget's game object
            GameObject go = widget.gameObject;

            //add a mesh filter, it will be used to show the mesh output
            MeshFilter mF = go.AddComponent<MeshFilter>();

            //add a mesh renderer, it renders the mesh held by the mesh filter we have added previously
            MeshRenderer mR = go.AddComponent<MeshRenderer>();

            //this is the base mesh, that will be controlled to give the nessasory output
            Mesh mesh = new Mesh();

            //replicate a mesh with same vertices as the orignal widget has.. 
            mesh.vertices = widget.geometry.verts.ToArray();
            mesh.uv = widget.geometry.uvs.ToArray();

            //colors are also same for both widget and this mesh
            Color[] colors = new Color[widget.geometry.cols.ToArray().Length];
            for (int i = 0; i < colors.Length; i += 1)
            {
                colors[i] = widget.geometry.cols[i];
            }
            mesh.colors = colors;

            //two triangles of three indices for every quad of four vertices
            int[] tris = new int[(mesh.vertices.Length / 4) * 2 * 3];

            //for every quad(4 vertices), we are planting two triangles
            for (int q = 0; q < tris.Length / 6; q += 1)
            {
                int v1 = q * 4;
                int v2 = q * 4 + 1;
                int v3 = q * 4 + 2;
                int v4 = q * 4 + 3;

                int c = q * 6;
                tris[c] = v1;
                tris[c + 1] = v2;
                tris[c + 2] = v3;
                // The quad is split along the diagonal from v1 to v3, giving triangles (v1,v2,v3)
                // and (v1,v3,v4).
                tris[c + 3] = v1;
                tris[c + 4] = v3;
                tris[c + 5] = v4;
            }

            //attach created triangles to new mesh
            mesh.triangles = tris;

            //to make sure the mesh is normalize, recalculate the normals
            mesh.RecalculateNormals();

            //to make sure the bounds are formed, recalculate the bounds
            mesh.RecalculateBounds();

            //optimize the mesh
            mesh.Optimize();

            //attach this created mesh to the mesh filter
            mF.mesh = mesh;

            //attach this widget material to the mesh renderer's material
            mR.material = widget.material;

            //set the render queue of the material
            mR.material.renderQueue = renderQueue;

            //finally.. destroy the original widget sprite, font or so.
            Object.Destroy(widget);

        };
        //on widget being needed to be RE-RENDERED above replication occurs
        widget.onRender = rip;
    }


}
