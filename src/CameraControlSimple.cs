/*
 * Moves one scene camera through a scripted intro, resets between two fixed poses per battle, and
 * turns touch gestures into pan, orbit, zoom and tilt. Each LateUpdate either only forwards to
 * CameraUpdaterManager while an intro or map transition is running, or, in the explore and
 * chapterPaused states, reads touches, applies pan momentum and then reverts the pose if it left
 * the safe box or pitch range. Two-finger gestures parent the camera to a temporary pivot
 * GameObject, rotate that pivot and destroy it once no fingers remain. Running DOTween tweens on
 * the transform are killed by touch input unless a reset or double-tap flight owns them. Start
 * must run first, since it adds the collider and rigidbody and snaps the camera to its first pose.
 */
using UnityEngine;
using DG.Tweening;

public class CameraControlSimple : MonoSingleton<CameraControlSimple>
{

    /// <summary>
    /// Three poses per battle: Intro tweens from the intro pose to pose A, and Reset with cycling
    /// moves to whichever of A and B is farther away.
    /// </summary>
    [System.Serializable]
    public struct BattleCameraSettings{
        public Vector3 introPos;
        public Vector3 introEuler;
        [Space(10)]
        public Vector3 posA;
        public Vector3 eulerA;
        [Space(10)]
        public Vector3 posB;
        public Vector3 eulerB;

    }

    /// <summary>
    /// Used as the minimum camera height in RestrictCamera, as a tenth of the sphere collider
    /// radius and as the length of a gizmo line.
    /// </summary>
    public float safeDistance = 4.0f;
    /// <summary>
    /// Distance ahead of the camera at which the pivot is placed once a two-finger gesture switches
    /// to tilt mode.
    /// </summary>
    public float tiltDistance = 5.0f;
    /// <summary>
    /// Bounds on the ground plane: x and xMax limit world X, while y and yMax limit world Z.
    /// </summary>
    public Rect safeArea;
    public float safeHeight;
    /// <summary>
    /// Pose last seen inside all limits; RestrictCamera restores it whenever the current pose
    /// breaks any limit. It stays at zero until the first frame in bounds or a
    /// SetSafeCameraPosition call.
    /// </summary>
    Vector3 safeLastPos = Vector3.zero;
    Vector3 safeLastEul = Vector3.zero;
    SphereCollider sphereCollider;
    /// <summary>
    /// Allowed pitch in signed degrees: 85 looks almost straight down and 5 is near the horizon.
    /// TweenLookAt clamps to the same range.
    /// </summary>
    float rotation_x_bottom = 85;
    float rotation_x_top = 5;
    
    /// <summary>
    /// Temporary pivot the camera is parented to during a two-finger gesture; it is null whenever
    /// no gesture is in progress.
    /// </summary>
    GameObject m_target;
    Vector3 m_startPosition;

    /// <summary>
    /// Screen positions of both fingers when the current two-finger gesture began, used as the
    /// baseline for tilt detection.
    /// </summary>
    Vector2 touchTiltstart_A= Vector2.zero;
    Vector2 touchTiltstart_B = Vector2.zero;

    /// <summary>
    /// Displacement added to the camera each frame by Momentum_UpdateTransforms and decayed there.
    /// </summary>
    Vector3 velocity_pos= Vector3.zero;
    Vector3 velocity_damped_pos = Vector3.zero;

    static bool isFirstTime = false;

    static Vector3 A_pos = new Vector3(154.4496f, 12.73524f, 198.8803f);
    static Vector3 A_eul = new Vector3(20.27061f, 277.624f, 0f);
    static Vector3 B_pos = new Vector3(280f, 114f, 158f);
    static Vector3 B_eul = new Vector3(53f, -90f, 0f);

    /// <summary>
    /// True while the double-tap flight tween runs, so that touch input does not kill it.
    /// </summary>
    bool isDoubleTapping = false;

    bool isTriggerEnter = false;
	
    /// <summary>
    /// Its velocity is zeroed at the end of each LateUpdate, so collisions can push the camera but
    /// leave no drift behind.
    /// </summary>
    Rigidbody rigidbody;
    CameraUpdaterManager cameraUpdaterManager;

    [Header("Positions and Rotations")]
    public BattleCameraSettings fromllesCameraSettings;
    public BattleCameraSettings pozieresCameraSettings;

    /// <summary>
    /// Gives the camera a frictionless, non-bouncing sphere collider and a gravity-free rigidbody,
    /// so it slides along scenery rather than passing through it. With the default safeDistance of
    /// 4 the radius is 0.4.
    /// </summary>
    void Start()
    {
        velocity_pos = Vector3.zero;

        cameraUpdaterManager = gameObject.GetComponent<CameraUpdaterManager> ();

        PhysicMaterial p = new PhysicMaterial();
        p.staticFriction = 0;
        p.bounciness = 0;
        p.dynamicFriction = 0;
        // Minimum combine with zero values keeps the contact at zero friction and bounce whatever
        // the other collider's material is.
        p.bounceCombine = PhysicMaterialCombine.Minimum;
        p.frictionCombine = PhysicMaterialCombine.Minimum;


        sphereCollider = gameObject.AddComponent<SphereCollider>();
        sphereCollider.radius = safeDistance * 0.1f;
        sphereCollider.material = p;
        sphereCollider.isTrigger = false;


        gameObject.AddComponent<Rigidbody>();
        rigidbody = gameObject.GetComponent("Rigidbody") as Rigidbody;
        rigidbody.isKinematic = false;
        rigidbody.useGravity = false;


        // Snaps to pose A, but only when the game is already in the explore or chapterPaused
        // state.
        Reset ();
    }
    /// <summary>
    /// While true, LateUpdate skips all input and bound checks. Intro and MapLayerTransition set
    /// it; tween completion, CancelIntro and Reset clear it.
    /// </summary>
    public static bool isIntro{ get; private set; }

    /// <summary>
    /// Starts the chapter, snaps to the battle's intro pose and sets the time of day from the
    /// battle's default date. It then tweens rotation and position to pose A over 4 s; only the
    /// position tween's completion clears isIntro and stops the chapter.
    /// </summary>
    public static void Intro(bool firstTime)
    {
        isIntro = true;
        isFirstTime = firstTime;

        ChapterMenu.Instance.StartChapter (true);

        SetupCameraForIntro ();

		System.DateTime battleDate = Settings.battleADefaultTime;
		if(Data.currentBattle == eBattle.battleB){
			battleDate = Settings.battleBDefaultTime;
		}
		TimeManager.SetTimeFromDate(battleDate);

        BattleCameraSettings settings = MonoSingleton<CameraControlSimple>.Instance.fromllesCameraSettings;

        if (Data.currentBattle == eBattle.battleB) {
            settings = MonoSingleton<CameraControlSimple>.Instance.pozieresCameraSettings;
        }

        float duration = 4.0f;

        MonoSingleton<CameraControlSimple>.Instance.transform
            .DORotate(settings.eulerA, duration, true).SetEase(Ease.OutCubic);

        MonoSingleton<CameraControlSimple>.Instance.transform.DOMove(settings.posA, duration).SetEase(Ease.OutCubic).OnComplete(OnComplteIntro);
	}


    /// <summary>
    /// Places the camera at the current battle's intro pose at once, with no tween.
    /// </summary>
    public static void SetupCameraForIntro()
    {
        BattleCameraSettings settings = MonoSingleton<CameraControlSimple>.Instance.fromllesCameraSettings;

        if(Data.currentBattle == eBattle.battleB){
            settings = MonoSingleton<CameraControlSimple>.Instance.pozieresCameraSettings;
        }

        MonoSingleton<CameraControlSimple>.Instance.transform.position = settings.introPos;
        MonoSingleton<CameraControlSimple>.Instance.transform.eulerAngles = settings.introEuler;


    }

    /// <summary>
    /// Tweens Camera.main for 3 s with isIntro set, so that input and bound checks in LateUpdate
    /// leave the move alone until the rotation tween completes.
    /// </summary>
    public static void MapLayerTransition(Vector3 pos, Vector3 eul)
    {
        float duration = 3.0f;

        isIntro = true;

        Camera.main.transform.DOMove(pos, duration, false).SetEase(Ease.OutCubic);
        Camera.main.transform.DORotate(eul, duration, true).SetEase(Ease.OutCubic).OnComplete(
            delegate()
            {
                isIntro = false;
            });

    }


    /// <summary>
    /// Killing the tweens does not run their OnComplete callbacks, so OnComplteIntro and its
    /// StopChapter call are skipped here.
    /// </summary>
    public static void CancelIntro()
    {
        if (isIntro) {
            DOTween.Kill(MonoSingleton<CameraControlSimple>.Instance.transform);
            isIntro = false;
        }
    }


    private static void OnComplteIntro(){
		isIntro = false;
        ChapterMenu.Instance.StopChapter();
    }


    /// <summary>
    /// True while Reset's cycling tween runs, so that touch input does not kill it.
    /// </summary>
    static bool isResetting = false;
    /// <summary>
    /// Does nothing outside explore and chapterPaused. Without doCycle it snaps to pose A. With
    /// doCycle it tweens for 1.5 s to the farther of A and B, so repeated calls alternate between
    /// the two poses.
    /// </summary>
    public void Reset(bool doCycle = false){
        if (Main.GetState() == Main.eState.explore || Main.GetState() == Main.eState.chapterPaused)
        {
            isIntro = false;
            isDoubleTapping = false;

            isResetting = true;

            float duration = 1.5f;

            Ease ease = Ease.OutCubic;

            DOTween.Kill(transform);

            BattleCameraSettings settings = MonoSingleton<CameraControlSimple>.Instance.fromllesCameraSettings;

            if (Data.currentBattle == eBattle.battleB)
            {
                settings = MonoSingleton<CameraControlSimple>.Instance.pozieresCameraSettings;
            }

            if (doCycle)
            {

                float halfDuration = 0.5f;


                float distA = Vector3.Distance(transform.position, settings.posA);
                float distB = Vector3.Distance(transform.position, settings.posB);



                // For example, with the camera resting at A, distA is 0 and not greater than
                // distB, so the tween heads to B; the next call then returns it to A.
                if (distA > distB)
                {
                    transform.DOMove(settings.posA, duration, false)
                        .SetEase(ease);
                    transform.DORotate(settings.eulerA, duration, true)
                        .SetEase(ease).OnComplete(delegate () { isResetting = false; });
                }
                else
                {

                    transform.DOMove(settings.posB, duration, false)
                        .SetEase(ease);
                    transform.DORotate(settings.eulerB, duration, true)
                        .SetEase(ease).OnComplete(delegate () { isResetting = false; });
                }
            }
            else
            {
                transform.position = settings.posA;
                transform.eulerAngles = settings.eulerA;

                isResetting = false;
            }


            // Refreshes map nodes after the camera has moved or started moving.
            if(MapNodeManager.Instance){
                MapNodeManager.Instance.UpdateCall();
            }

        }
	}


	/// <summary>
	/// Maximum length of the ground-layer raycasts in GetTouchGround and IsTouchingTerrain.
	/// </summary>
	float maxLengthGroundRay = 2000;

    /// <summary>
    /// Set when a gesture begins off the ground layer or over NGUI. It blocks panning, and it stops
    /// all two-finger handling until the pivot is rebuilt.
    /// </summary>
    private bool touchStartedInSky;

    /// <summary>
    /// Runs after other updates, so that input-driven motion and the bounds revert are in place
    /// before CombinedUpdate is called.
    /// </summary>
    private void LateUpdate()
    {
        if (isIntro)
        {
            cameraUpdaterManager.CombinedUpdate (false);
            return;
        }

        if (Main.GetState() == Main.eState.chapter)
        {
            // In the chapter state the camera is held at its parent's origin and orientation.
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;

        }else if (Main.GetState() == Main.eState.explore
            || Main.GetState() == Main.eState.chapterPaused)
        {
            if (Input.touchCount > 0)
            {
                Process_Touches();
            }
            else
            {
                float angPan = 0.5f * Mathf.Deg2Rad;

                // Once all fingers lift, the camera leaves the pivot with its world pose kept, and
                // the tilt mode is cleared for the next gesture.
                if (m_target != null)
                {
                    transform.parent = null;
                    Destroy(m_target);

                    confidenceTiltOvertake = false;
                }
            }

            // Momentum moves the camera only at full time scale; while paused, Momentum_Set_Pan
            // moves it directly.
            if (Time.timeScale >= 1f)
            {
                Momentum_UpdateTransforms();
            }

            // Runs after all motion for the frame, so that an out-of-bounds pose is reverted
            // before anything renders it.
            RestrictCamera();
            lastTouchCount = Input.touchCount;
        }

        if(rigidbody){
            rigidbody.velocity = Vector3.zero;
        }

        cameraUpdaterManager.CombinedUpdate (false);
    }


    /// <summary>
    /// Checks height against safeDistance and safeHeight, X and Z against safeArea, and signed
    /// pitch against 5 to 85. If every check passes, the pose becomes the new safe pose; otherwise
    /// position and rotation are both restored together, even if only one of them failed.
    /// </summary>
    void RestrictCamera()
    {
        bool isOutside = false;

        if (transform.position.y < safeDistance)
        {
            isOutside = true;
        }
        else if (transform.position.y > safeHeight)
        {
            isOutside = true;
        }

        if (transform.position.x < safeArea.xMin || transform.position.x > safeArea.xMax)
        {
            isOutside = true;
        }

        if (transform.position.z < safeArea.yMin || transform.position.z > safeArea.yMax)
        {
            isOutside = true;
        }

        // Converts Unity's 0 to 360 range to signed degrees; for example, 350 becomes -10, which
        // fails the top limit of 5.
        float rotationX = transform.eulerAngles.x < 180f ? transform.eulerAngles.x : transform.eulerAngles.x - 360f;

        if (rotationX < rotation_x_top)
        {
            isOutside = true;
        }
        else if (rotationX > rotation_x_bottom)
        {
            isOutside = true;
        }

        // Roll is cleared before the pose is stored, so a saved safe rotation never carries roll.
        if (transform.eulerAngles.z != 0)
        {
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, transform.eulerAngles.y, 0);
        }

        if (!isOutside)
        {
            safeLastPos = transform.position;
            safeLastEul = transform.eulerAngles;
        }
        else
        {
            transform.position = safeLastPos;
            transform.eulerAngles = safeLastEul;
        }
    }


    /// <summary>
    /// Accepts the current pose as safe. If that pose is out of bounds, the next revert then lands
    /// on it rather than on an older pose.
    /// </summary>
    public static void SetSafeCameraPosition()
    {
        MonoSingleton<CameraControlSimple>.Instance.safeLastPos = MonoSingleton<CameraControlSimple>.Instance.transform.position;
        MonoSingleton<CameraControlSimple>.Instance.safeLastEul = MonoSingleton<CameraControlSimple>.Instance.transform.eulerAngles;
    }


    /// <summary>
    /// Turns the camera in place so that posTarget lands at a given screen point rather than at the
    /// centre. It measures the angle between the current view and the ray through that point,
    /// subtracts it from the look rotation toward the target, clamps the pitch and tweens the
    /// rotation.
    /// </summary>
    public void TweenLookAt(Vector3 posTarget, float duration, Vector2 screenOffset, Ease easeType = Ease.OutQuad)
    {
        DOTween.Kill(transform);

        // The offset is measured from the top-right corner, so an offset of (0, 0) refers to the
        // top-right corner of the screen.
        screenOffset.x = Screen.width - screenOffset.x;
        screenOffset.y = Screen.height - screenOffset.y;

        Vector3 posOffset = Camera.main.ScreenToWorldPoint(new Vector3(screenOffset.x, screenOffset.y, Camera.main.nearClipPlane));

        Vector3 eulOffset = Quaternion.LookRotation((posOffset - transform.position).normalized).eulerAngles;

        // Angle between the direction through the offset point and the current facing, wrapped per
        // axis into -180 to 180.
        Vector3 eulDelta = new Vector3(
            Mathf.DeltaAngle(eulOffset.x, transform.eulerAngles.x),
            Mathf.DeltaAngle(eulOffset.y, transform.eulerAngles.y),
            Mathf.DeltaAngle(eulOffset.z, transform.eulerAngles.z));

        Vector3 eulTarget = Quaternion.LookRotation((posTarget - transform.position).normalized).eulerAngles;

        Vector3 eulEnd = eulTarget - eulDelta;
        eulEnd.x = eulEnd.x < 180f ? eulEnd.x : eulEnd.x - 360f;
        // Uses the same signed-pitch limits as RestrictCamera, so the tween cannot end at a pitch
        // that would be reverted.
        eulEnd.x = Mathf.Clamp(eulEnd.x, rotation_x_top, rotation_x_bottom);

        transform.DORotate(eulEnd, duration, true).SetEase(easeType);
    }
    
    
    int lastTouchCount = 0;

    /// <summary>
    /// Once set during a two-finger gesture, that gesture only tilts, with no orbit or zoom, until
    /// the fingers lift.
    /// </summary>
    bool confidenceTiltOvertake = false;
    /// <summary>
    /// Time of the last touch begin or mouse press. Two begins within 0.2 s, or two mouse presses
    /// within 0.35 s, count as a double tap.
    /// </summary>
    float touchLastTime = 0f;
    bool wasMouseButtonDown = false;

    /// <summary>
    /// With one finger it handles double taps and drags the ground under the finger. With two
    /// fingers it builds a pivot on the first frame and on later frames orbits, zooms or tilts
    /// around that pivot.
    /// </summary>
    void Process_Touches()
    {
        if (NGUI_Helper.IsTouchingNGUI()) return;

        if (Input.touchCount == 1)
        {

            if (Input.touches[0].phase == TouchPhase.Began)
            {
                if (!this.IsTouchingTerrain(Input.touches[0].position) || NGUI_Helper.IsTouchingNGUI())
                {
                    touchStartedInSky = true;
                }
                else
                {
                    touchStartedInSky = false;
                }

                // Double taps are ignored while time is slowed or paused.
                if (Time.timeScale >= 1.0f && Time.time - touchLastTime <= 0.2f){
                    DoubleTabLocation(GetTouchGround(Input.touches[0].position));
                }

                touchLastTime = Time.time;
            }


            // Any touch frame cancels running tweens, such as intro remnants or TweenLookAt,
            // unless a reset cycle or double-tap flight is in progress.
            if (DOTween.IsTweening(transform) && !isResetting && !isDoubleTapping)
            {
                Debug.Log("KillTween G");
                DOTween.Kill(transform);
            }



            if (!touchStartedInSky &&  Input.touches[0].phase == TouchPhase.Moved && this.IsTouchingTerrain(Input.touches[0].position))
            {
                // Although named posNow, this is the ground under the finger's previous position,
                // while posPrev is the ground under the current one. Their difference moves the
                // camera against the drag, keeping the grabbed ground point under the finger.
                Vector3 posNow = GetTouchGround(Input.touches[0].position - GetTouch_DeltaPosition(Input.touches[0]));

                Vector3 posPrev = GetTouchGround(Input.touches[0].position);

                Vector3 posCamPan = posNow - posPrev;
                // Height is dropped so that panning never changes the camera's altitude.
                posCamPan.y = 0;
                
                Momentum_Set_Pan(transform.position + posCamPan);
            }
            

        }
		else if(Input.touchCount == 2)
		{
            Touch t0 = Input.touches[0];
		    Touch t1 = Input.touches[1];
		    
            // The first two-finger frame only sets up the pivot at the ground midpoint between the
            // fingers; no motion is applied on it.
            if (m_target == null)
			{
				m_target = new GameObject();
                m_target.transform.position = GetTouchGround((t0.position + t1.position) / 2.0f);
				
				Vector3 eul = Quaternion.LookRotation(transform.forward).eulerAngles;
				
				m_target.transform.eulerAngles = eul;
				// The pivot keeps only the camera's yaw, so changing its y angle orbits the camera
				// around a vertical axis through the midpoint.
				m_target.transform.localEulerAngles = new Vector3(0, m_target.transform.localEulerAngles.y, 0);
				
				transform.parent = m_target.transform;

                touchTiltstart_A = Input.touches[0].position;
                touchTiltstart_B = Input.touches[1].position;

                confidenceTiltOvertake = false;

                if ( !this.IsTouchingTerrain(Input.touches[0].position) || 
                    !this.IsTouchingTerrain(Input.touches[1].position) ||
                    NGUI_Helper.IsTouchingNGUI()
                    )
                {
                    touchStartedInSky = true;
                }
                else
                {
                    touchStartedInSky = false;
                }
			}
            else
            {
                if (touchStartedInSky) return;

                // Compares the fingers' starting positions with their current ones to score how
                // much the gesture looks like a parallel vertical two-finger swipe.
                float confidenceTilt = Get_confidence_tilt(touchTiltstart_A, touchTiltstart_B, Input.touches[0].position, Input.touches[1].position);

                // The gesture switches to tilt mode only once; the pivot moves to tiltDistance in
                // front of the camera, so pitch changes swing the camera around that nearby point.
                if (!confidenceTiltOvertake && confidenceTilt > 0.85f)
                {
                    confidenceTiltOvertake = true;

                    if (m_target != null)
                    {
                        transform.parent = null;
                        Destroy(m_target);
                    }


                    m_target = new GameObject();
                    m_target.transform.position = transform.position + transform.forward * tiltDistance;

                    Vector3 eul = Quaternion.LookRotation(transform.forward).eulerAngles;

                    m_target.transform.eulerAngles = eul;
                    m_target.transform.localEulerAngles = new Vector3(0, m_target.transform.localEulerAngles.y, 0);

                    transform.parent = m_target.transform;

                    Debug.Log("New gameoBject");
                }

                float deltaR = 0;

                float deltaAng = 0;

                float deltaY = 0;

                if (t0.phase == TouchPhase.Moved || t1.phase == TouchPhase.Moved)
                {
                    float pinch_dist = Vector2.Distance(t0.position, t1.position);
                    float pinch_dist_ago = Vector2.Distance(t0.position - GetTouch_DeltaPosition(t0), t1.position - GetTouch_DeltaPosition(t1));

                    // The change in finger spread, in inches times 20, is scaled by height. For
                    // example, a 48 px spread at 96 dpi gives 0.5 in and so 10; at height 50 it is
                    // multiplied by 4, giving 40, which Momentum_Set_Pan then caps at 30.
                    deltaR = ((pinch_dist - pinch_dist_ago) / dpi) * 20.0f;

                    deltaR *= ((transform.position.y / 100.0f)) * 8.0f;

                    float ang_a = GetGroundAngle(GetTouchGround(t0.position), GetTouchGround(t1.position));
                    float ang_a_ago = GetGroundAngle(GetTouchGround(t0.position - GetTouch_DeltaPosition(t0)), GetTouchGround(t1.position - GetTouch_DeltaPosition(t1)));

                    // DeltaAngle keeps the twist in -180 to 180 when the ground angle wraps past
                    // ±180.
                    deltaAng = Mathf.DeltaAngle(ang_a_ago, ang_a);

                    Vector2 avgVelocity = (GetTouch_DeltaPosition(t0) + GetTouch_DeltaPosition(t1)) / 2.0f;

                    float yRotScalar = 0.15f;
                    // Pitch change is the fingers' average vertical screen movement times 0.15
                    // degrees.
                    deltaY = avgVelocity.y * yRotScalar;
                }


                // Tilt mode keeps only the pitch change, while the normal mode keeps only orbit
                // and zoom.
                if (confidenceTiltOvertake)
                {
                    deltaAng = 0;
                    deltaR = 0;
                }
                else
                {
                    deltaY = 0;
                }


                m_target.transform.eulerAngles = new Vector3(m_target.transform.eulerAngles.x + deltaY, m_target.transform.eulerAngles.y + deltaAng, 0);


                if (!confidenceTiltOvertake)
                {
                    // A positive deltaR, from spreading the fingers, moves the camera along the
                    // line toward the pivot.
                    Vector3 orientation = (m_target.transform.position - transform.position).normalized;

                    Momentum_Set_Pan(transform.position + (orientation * deltaR));

                }

            }
            
        }

    }


    /// <summary>
    /// Mouse and keyboard control: the wheel raises or lowers the camera, a left-button drag
    /// rotates it, and W/A/S/D move it in local space. Mouse and keyboard input kill running tweens
    /// the same way touch does.
    /// </summary>
    void Process_Keyboard()
    {
        float velocity = 1.6f;
        float velocity_mouse = 2.0f;

        float scroll = Input.GetAxis("Mouse ScrollWheel") * 15.0f * velocity;
        transform.Translate(0, scroll, 0, Space.World);
        

        if (!NGUI_Helper.IsTouchingNGUI() && Input.GetMouseButton(0) && Input.touchCount == 0)
        {
			float deltaX = Input.GetAxis ("Mouse X") * velocity_mouse;
			float deltaY = Input.GetAxis ("Mouse Y") * velocity_mouse;

			transform.Rotate (-deltaY, deltaX, 0);

           

            if (!wasMouseButtonDown)
            {
                if (Time.time - touchLastTime <= 0.35f)
                {
                    DoubleTabLocation(GetTouchGround(Input.mousePosition));
                }

                touchLastTime = Time.time;
                wasMouseButtonDown = true;
            }

            if (DOTween.IsTweening(transform) && !isResetting && !isDoubleTapping)
            {
                DOTween.Kill(transform);
            }
        }
        else
        {
            wasMouseButtonDown = false;
        }

        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.S))
        {
            if (DOTween.IsTweening(transform))
            {
                Debug.Log("KillTween B");
                DOTween.Kill(transform);
            }

            float deltaZ = Input.GetAxis("Vertical") * velocity;

            // With time paused, each frame the key is held moves by a fixed 1.12 units (1.6 times
            // 0.7) instead of the axis value.
            if(Time.timeScale == 0)
            {
                deltaZ = ((Input.GetKey(KeyCode.W) ? 1 : -1) * velocity * 0.7f);
            }

			transform.Translate (0, 0, deltaZ);
        }
        
        if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.D))
        {
            if (DOTween.IsTweening(transform)) {
                Debug.Log("KillTween C");
                DOTween.Kill(transform);
            }

            float deltaX = Input.GetAxis("Horizontal") * velocity;

            if (Time.timeScale == 0)
            {
                deltaX = ((Input.GetKey(KeyCode.A) ? -1 : 1) * velocity * 0.7f);
            }

			transform.Translate (deltaX, 0, 0);
        }
        
		if (transform.eulerAngles.z != 0)
		{
			transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y, 0);
		}
	}

	
    /// <summary>
    /// While paused, the camera jumps straight to pos. Otherwise the requested move is capped at 30
    /// units and stored as momentum rather than applied.
    /// </summary>
    void Momentum_Set_Pan(Vector3 pos){

        if (Time.timeScale <= 0)
        {
            transform.position = pos;
        }
        else
        {


            float forceMax = 30;
            float force = Vector3.Distance(pos, transform.position);

            if (force > forceMax)
            {
                pos = transform.position + (pos - transform.position).normalized * forceMax;
            }



            velocity_pos = (pos - transform.position);
        }
	}

    /// <summary>
    /// Adds the momentum once per frame, not scaled by deltaTime, then keeps 80% of it. Starting
    /// from 10 the steps are 10, 8, 6.4 and so on, for a total of about 50 units.
    /// </summary>
    void Momentum_UpdateTransforms()
    {
        if (velocity_pos.magnitude > 0)
        {
            transform.position += velocity_pos;

            velocity_pos = Vector3.Lerp(velocity_pos, Vector3.zero, 0.2f);

		}
	}


    /// <summary>
    /// Falls back to 96 dpi when the platform reports 0, so the inch-based gesture maths never
    /// divides by zero.
    /// </summary>
    private float dpi
    {
        get { return Screen.dpi == 0 ? 96.0f : Screen.dpi; }
    }

    /// <summary>
    /// Rescales a touch delta from the touch's own interval to the frame interval; for example, a
    /// 0.016 s frame over a 0.008 s touch interval doubles it. When paused the factor is 2, and
    /// when the ratio is undefined because touch.deltaTime is 0 the factor is 1.
    /// </summary>
    static Vector2 GetTouch_DeltaPosition(Touch touch)
    {
		float multiplier = Time.deltaTime / touch.deltaTime;
        if (Time.timeScale == 0)
        {
            multiplier = 2.0f;
        }
        else if (float.IsNaN(multiplier) || float.IsInfinity(multiplier))
        {
            multiplier = 1.0f;
        }

        Debug.Log("Delta position: " + touch.deltaPosition.magnitude);

		return touch.deltaPosition * multiplier;
	}


    float GetGroundAngle(Vector3 A, Vector3 B)
    {
        // Gives the direction from A to B on the ground plane, in degrees measured from +X toward
        // +Z.
        return Mathf.Atan2(B.z - A.z, B.x - A.x) * Mathf.Rad2Deg;
    }

    /// <summary>
    /// Returns the ground-layer hit under a screen point if it lies within 90 units of the camera.
    /// Otherwise it takes the point 90 units along the ray and passes its X and Z to
    /// MapUnits.UnityToUnity.
    /// </summary>
    Vector3 GetTouchGround(Vector2 posTouch)
    {

        float hitMaxDistance = 90;

		Vector2 pTP = new Vector3(posTouch.x/Screen.width, posTouch.y/Screen.height , 0);
        Ray ray = Camera.main.ViewportPointToRay(new Vector3 (pTP.x, pTP.y, 0));

        RaycastHit hit;

        if (Physics.Raycast(ray, out hit, maxLengthGroundRay, Layers.ToLayerMask(Layers.Ground)))
        {
            float distance = Vector3.Distance(hit.point, transform.position);

            if (distance < hitMaxDistance)
            {
                return hit.point;
            }
        }

        Vector3 point = ray.origin + ray.direction * hitMaxDistance;

        return MapUnits.UnityToUnity(new Vector2(point.x, point.z));


    }

    /// <summary>
    /// Reports any ground-layer hit within maxLengthGroundRay, whatever its distance from the
    /// camera, unlike the 90-unit test in GetTouchGround.
    /// </summary>
    bool IsTouchingTerrain(Vector2 posTouch){
        Vector2 pTP = new Vector3(posTouch.x / Screen.width, posTouch.y / Screen.height, 0);
        Ray ray = Camera.main.ViewportPointToRay(new Vector3(pTP.x, pTP.y, 0));

        if (Physics.Raycast(ray, maxLengthGroundRay, Layers.ToLayerMask(Layers.Ground)))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Flies the camera, without turning it, to 12 units above the tapped point and back toward the
    /// camera's side. The back-off is under 16 units horizontally when the tap direction is steep,
    /// because y is cleared after normalising. Duration is 0.02 s per unit of distance, so a tap
    /// 100 units away takes 2 s.
    /// </summary>
    void DoubleTabLocation(Vector3 pos)
    {
        Debug.Log("Double tap location");

        isDoubleTapping = true;

        float minHeight = 12;

        float minDistance = 16;

        Vector3 orientation = (pos - transform.position).normalized;
        orientation.y = 0;

        Vector3 endPos = pos - orientation * minDistance + Vector3.up * minHeight;

        Vector3 endDir = (pos - endPos).normalized;

        float duration = Vector3.Distance(pos, transform.position) * 0.02f;
        Ease ease = Ease.OutCubic;

        transform.DOMove(endPos, duration, false).SetEase(ease).OnComplete(delegate(){ isDoubleTapping = false;});

    }




    /// <summary>
    /// Arguments are the two starting finger positions and then the two current ones. The result is
    /// the mean of three scores from 0 to 1: spread unchanged, both fingers moving in the same
    /// direction, and a mostly vertical move. A pure one-inch upward two-finger swipe scores 1 on
    /// all three.
    /// </summary>
    float Get_confidence_tilt(Vector2 touch_A_0, Vector2 touch_A_1, Vector2 touch_B_0, Vector2 touch_B_1)
    {

        // Assume that pinch dist of both hands are equal

        Vector2 tuningError = new Vector2(10, 20);

        float dis_A_ind_cms = Vector2.Distance(touch_A_0, touch_A_1) / dpi; // inches
        float dis_B_ind_cms = Vector2.Distance(touch_B_0, touch_B_1) / dpi; // inches

        float preLengthCM = 1 / 4.0f;
        float preBigLengthCM = 3 / 4.0f;

        // A spread change of up to 0.25 in scores 1, and 0.75 in or more scores 0; for example,
        // 0.5 in scores 0.5.
        float confidenceForParallel = 1 - ((Mathf.Abs(dis_A_ind_cms - dis_B_ind_cms) - preLengthCM) / (preBigLengthCM - preLengthCM));


        Vector2 vecA = touch_B_0 - touch_A_0;
        Vector2 vecB = touch_B_1 - touch_A_1;

        float angA = Mathf.Atan2(vecA.y, vecA.x); // rad
        float angB = Mathf.Atan2(vecB.y, vecB.x); // rad

        // Atan2 of the sine and cosine wraps the difference into -180 to 180 before the absolute
        // value is taken.
        float angError = Mathf.Abs(Mathf.Atan2(Mathf.Sin(angB - angA), Mathf.Cos(angB - angA))) * Mathf.Rad2Deg; // in absolute degrees

		float preAngleDegrees = 5;
		float preBigAngleDegrees = 20;

		// Direction differences up to 5 degrees score 1, fading to 0 at 20 degrees.
		float confidenceForAngle = 1 - ((angError - preAngleDegrees) / (preBigAngleDegrees - preAngleDegrees));



        // Check which is bigger and decide if the one will overtake up and down operation

        Vector2 avg = (vecA + vecB) / 2.0f;
        
        float confidenceForSwipe = 0;

        // If the mean movement is mostly horizontal, the swipe score stays 0.
        if (Mathf.Abs(avg.y) > Mathf.Abs(avg.x))
        {

            float prePossibilityCM = 0.8f; // inches
            

            if (Mathf.Abs(avg.x) / dpi < prePossibilityCM)
            {
                confidenceForSwipe = 1;
            }
            else
            {
                // Horizontal drift beyond 0.8 in fades the score linearly to 0 at 1.9 in; for
                // example, 1.35 in scores 0.5.
                confidenceForSwipe = 1.0f - (Mathf.Abs(avg.x / dpi) - prePossibilityCM) / (1.1f);
            }
        }

        confidenceForParallel = Mathf.Clamp(confidenceForParallel, 0f, 1f);
        confidenceForAngle = Mathf.Clamp(confidenceForAngle, 0.0f, 1.0f);
        confidenceForSwipe = Mathf.Clamp(confidenceForSwipe, 0.0f, 1.0f);

        return (confidenceForParallel + confidenceForAngle + confidenceForSwipe) / 3.0f;
    }


    /// <summary>
    /// Editor view: forward lines at safeDistance and tiltDistance, touch markers, the pivot
    /// sphere, and the safeArea box drawn from ground level up to safeHeight.
    /// </summary>
    void OnDrawGizmos()
    {

        Gizmos.color = Color.white;

        Gizmos.DrawLine(transform.position, transform.position + transform.forward * safeDistance);

        ToolsGizmo.Text(transform, "Cam");

        // Touches

        foreach (Touch touch in Input.touches)
        {
            DrawGizmosTouch(Color.yellow, touch.position);
        }

        if (Input.touchCount == 2)
        {
            Vector2 middleTouch = (Input.touches[0].position + Input.touches[1].position) / 2;
            DrawGizmosTouch(Color.red, middleTouch);
        }


        Gizmos.color = Color.white;

        if (transform.parent != null)
        {
            Gizmos.DrawSphere(transform.parent.position, 1.0f);
        }


        Gizmos.color = Color.yellow;
        Gizmos.DrawLine(transform.position, transform.position + transform.forward * tiltDistance);


        Gizmos.color = Color.cyan;

        Vector3 x_0_y_0 = new Vector3(safeArea.xMin, 0, safeArea.yMin);
        Vector3 x_1_y_0 = new Vector3(safeArea.xMax, 0, safeArea.yMin);
        Vector3 x_1_y_1 = new Vector3(safeArea.xMax, 0, safeArea.yMax);
        Vector3 x_0_y_1 = new Vector3(safeArea.xMin, 0, safeArea.yMax);

        Gizmos.DrawLine(x_0_y_0, x_1_y_0);
        Gizmos.DrawLine(x_1_y_0, x_1_y_1);
        Gizmos.DrawLine(x_1_y_1, x_0_y_1);
        Gizmos.DrawLine(x_0_y_1, x_0_y_0);

        Gizmos.DrawLine(x_0_y_0, x_0_y_0 + Vector3.up * safeHeight);
        Gizmos.DrawLine(x_1_y_0, x_1_y_0 + Vector3.up * safeHeight);
        Gizmos.DrawLine(x_1_y_1, x_1_y_1 + Vector3.up * safeHeight);
        Gizmos.DrawLine(x_0_y_1, x_0_y_1 + Vector3.up * safeHeight);


        x_0_y_0 += Vector3.up * safeHeight;
        x_1_y_0 += Vector3.up * safeHeight;
        x_1_y_1 += Vector3.up * safeHeight;
        x_0_y_1 += Vector3.up * safeHeight;

        Gizmos.DrawLine(x_0_y_0, x_1_y_0);
        Gizmos.DrawLine(x_1_y_0, x_1_y_1);
        Gizmos.DrawLine(x_1_y_1, x_0_y_1);
        Gizmos.DrawLine(x_0_y_1, x_0_y_0);
    }


    /// <summary>
    /// Marks a touch on the NGUI camera's plane, then draws a ray from the main camera to the
    /// touch's ground point, with a sphere and a 32-unit vertical line there.
    /// </summary>
    void DrawGizmosTouch(Color color, Vector2 pos)
    {
        Gizmos.color = color;

        Camera camGui = NGUITools.FindCameraForLayer(LayerMask.NameToLayer("UI"));

        Vector3 gui = NGUI_Helper.GetScreenToGuiSpace(new Vector3(pos.x, pos.y), camGui.transform, camGui);
        Vector3 posLocal = camGui.transform.TransformPoint(gui);
        Gizmos.DrawSphere(posLocal, 0.05f);


        Vector3 pointHit = GetTouchGround(pos);

        Gizmos.DrawLine(Camera.main.transform.position, pointHit);
        Gizmos.color = Color.Lerp(color, Color.black, 0.5f);
        Gizmos.DrawSphere(pointHit, 1.0f);
        Gizmos.DrawLine(pointHit, pointHit + Vector3.up * 32);
    }


    
}
