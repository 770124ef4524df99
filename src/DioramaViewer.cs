/*
 * Loads a diorama prefab from Resources into the media view, spawns its annotation labels and
 * flies the shared DioramaCamera along an intro spline and then along per-annotation camera
 * splines chosen by DioramaTimeline. Init must run before LoadData, since loading reads the stored
 * DDiorama. LoadData sets isLoaded only at the end, and that flag gates Update and the audio
 * methods. Two audio sources are used: audio[0] holds the ambient loop and audio[1] holds
 * narration. Update compares the timeline selection with currentAudioIndex so that narration or an
 * orbit starts once for each stop. HideDiorama fades out, restores the map camera and destroys the
 * spawned model.
 */
using System.Collections;
using UnityEngine;
/// <summary>
/// Media content viewer for panoramic model interaction.
/// </summary>
public class DioramaViewer : MediaLayoutItem
{
	/// <summary>
	/// Cached singleton, filled lazily by the Instance getter.
	/// </summary>
	private static DioramaViewer instance;

	#region Content

	[Header("Object References")]
	[SerializeField]
	protected GameObject root;				// The root object in the media factory.
	[SerializeField]
	protected Transform modelTransform;		// Reference for spawning the model.
	[SerializeField]
	protected Transform markerTransform;	// Reference for spawning the paths.

	#endregion

	#region UI

	[SerializeField]
	[Header("UI References")]
	protected UITexture renderTexture;			// The texture rendered to as the main viewport
	[SerializeField]
	protected UILabel titleLabel;				// Label for the title of the diorama
	[SerializeField]
	protected Transform ccButton;				// The toggle for showing the video's subtitles
	[SerializeField]
	protected UISprite playPauseButton;			// Toggle sprite for the audio being playing or not
	[SerializeField]
	protected UISprite audioProgressSprite;		// The progress sprite fill
	[SerializeField]
	protected GameObject loadingLabel;			// Label for informing the user the content is loading
	[SerializeField]
	protected GameObject loadingSpinner;		// Spinner shown while the content is loading
	[HideInInspector]
	public Camera uiCamera;

	#endregion

	#region 3D

	[HideInInspector]
	public DioramaCamera dioramaCamera;		// 3D camera which renders the scene
	[HideInInspector]
	public Camera mapCamera;			// Camera re-enabled when the diorama is hidden
	[SerializeField]
	[Header("Prefabs")]
	protected GameObject markerPrefab;

	#endregion

	#region Internal

    [SerializeField]
	protected AudioSource[] audio; // The local source played when dialogue is played

	[HideInInspector]
	public Diorama currentDiorama;
	public Collider2D dragCollider;
	private Vector2 prevTouchPos;

	#endregion

	#region Manual Control

	[Header("Manual Controls")]
	public float vertAngle;
	public bool manualRot;

	#endregion

	#region Special Content

	[Header("Special Features")]
	public bool playingFeature;
	public UIPanel timelinePanel;
	public bool offCamTrack;
	private bool moveToSpecialPos;

	#endregion

	#region Diorama

	private DDiorama dDiorama;
	protected AudioClip ambientClip;
	protected AudioClip currentClip;
	[SerializeField]
	protected bool playedAudio;

	[SerializeField]
	private int currentIndex;

	private bool isLoaded;

	private bool hasStartedOrbit;
	private bool isOrbiting;

	private bool isIntro;
	private float introTime;

	public Transform annotationBase;
	public Transform[] annotations;

	#endregion
	
	/// <summary>
	/// Gets the instance.
	/// </summary>
	/// <value>The instance.</value>
	public static DioramaViewer Instance
	{
		// When the cache is empty the getter searches the scene for the first DioramaViewer, and
		// it still returns null if none exists.
		get
		{
			// For single scene instances
			if (instance == null)
				instance = GameObject.FindObjectOfType<DioramaViewer>();

			return instance;
		}
	}
	
	public static bool isActive
	{
		// False when no viewer exists, before LoadData reaches its end, and after
		// HideDioramaRoutine clears isLoaded.
		get
		{
			if (Instance == null)
				return false;
			else
				return instance.isLoaded;
		}
	}

	#region Main Methods

	[Header("Controls")]
	[SerializeField]
	protected float horizontalSensitivity = 0.75f;
	[SerializeField]
	protected float verticalSensitivity = 0.1f;
	[SerializeField]
	protected float zoomSensitivity = 0.01f;
	[SerializeField]
	protected float camMoveSpeed = 1f;
	[SerializeField]
	protected float camRotSpeed = 50f;
	[SerializeField]
	protected float minSliderDistance = 0.05f;
	/// <summary>
	/// OnDrag sets this value and Update shrinks it to a tenth every frame, so a drag only nudges
	/// the timeline for a few frames.
	/// </summary>
	private Vector3 dragMomentum = Vector3.zero;
	public float verticalCamAngle = 23f;

	public float camSpinAngle = 2f;
	public float camSpinDistance = 10f;

	/// <summary>
	/// A value of -1 means no annotation narration is current. Update starts audio only while
	/// currentIndex differs from this value.
	/// </summary>
	protected int currentAudioIndex = -1;

	private Vector3 camVelocity = Vector3.zero;

	// Initialise object with the right data. This is an enforced call.
	public override void Init(DItem data)
	{
		// The result is null when data is not a DDiorama; LoadData and PlayAudio read fields from
		// it.
		dDiorama = data as DDiorama;

		base.Init(data);
	}

	//Used for turning the media on
	public override void ActivateMedia()
	{
	}

	/// <summary>
	/// Interface to load level data, resources and collect server data as required.
	/// </summary>
	/// <remarks>
	/// This should at minimum show load indicators and generate thumbnails.
	/// </remarks>
	/// <returns>The file.</returns>
	protected override IEnumerator LoadData()
	{
		// Frees assets and memory left by earlier content before the large prefab loads; the yield
		// lets one frame pass first.
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		yield return 0;
        
        // Takes the first registered NGUI camera.
        uiCamera = UICamera.list[0].GetComponent<Camera>();

		dioramaCamera = DioramaCamera.Instance;
		// Kept disabled until the model exists and Initialise has run further down.
		dioramaCamera.enabled = false;
        
		dragCollider.enabled = true;

		modelTransform.rotation = Quaternion.identity;

		ToggleDialogueBox(false);
		// The CC toggle starts hidden whatever currentIndex holds from a previous visit.
		ToggleCCButton(false, 0);
		annotationBase.gameObject.SetActive(false);
		timelinePanel.alpha = 0;


		titleLabel.text = string.Empty;

		ResourceRequest rr = Resources.LoadAsync<GameObject>(ToolsData.GetPath(dDiorama.url, ToolsData.eTypePath.full));
		yield return rr;
		
		GameObject prefab = rr.asset as GameObject;
		// On failure the coroutine exits with isLoaded still false, so the loading label stays and
		// Update keeps turning the spinner.
		if (prefab == null)
		{
			Debug.LogError("Diorama prefab could not be loaded!");
			yield break;
		}

        // The ambient clip loads synchronously into audio[0] and starts at once; narration always
        // uses audio[1].
        ambientClip = Resources.Load(ToolsData.GetPath(dDiorama.ambientAudioURL, ToolsData.eTypePath.full)) as AudioClip;
        audio[0].clip = ambientClip;
        PlayAmbientAudio();

        loadingLabel.SetActive(false);

        GameObject dioramaObject = (GameObject)Instantiate(prefab, modelTransform.position, Quaternion.identity);
		currentDiorama = dioramaObject.GetComponent<Diorama>();

		titleLabel.text = currentDiorama.data.name.ToUpper();

		// Each label is cloned from the hidden annotationBase template under the same parent, and
		// its panel depth is 101 plus its index, so later labels draw above earlier ones (i = 0
		// gives depth 101, i = 2 gives 103).
		for (int i = 0; i < currentDiorama.annotations.Length - 1; i++)
		{
			Transform label = Instantiate(annotationBase) as Transform;
			label.gameObject.SetActive(true);
			label.SetParent(annotationBase.parent);
			label.localScale = Vector3.one;
			label.localPosition = Vector3.zero;
			currentDiorama.annotations[i].Init(label, i);

			label.GetComponent<UIPanel>().depth = 100 + i + 1;
		}

		dioramaCamera.enabled = true;
		dioramaCamera.Initialise(modelTransform, currentDiorama);
		vertAngle = 1.04f;

		// The camera starts on the first segment of the intro spline, facing the way annotation 0
		// faces; isIntro then lets Update fly it along the spline.
		dioramaCamera.transform.position = currentDiorama.introSpline.GetComponentInChildren< CurvySplineSegment>().Position;
		dioramaCamera.transform.rotation = currentDiorama.annotations[0].transform.rotation;

		isIntro = true;
		introTime = 0;

		DioramaTimeline.Instance.Init(currentDiorama);

		dragMomentum = Vector3.zero;

		offCamTrack = false;

		// Set after every object above exists, because Update and the audio methods use them as
		// soon as isActive turns true.
		isLoaded = true;

		//Mark as viewed in user's profile
		UserProfileManager.GetCurrentUserProfile().SetContentExplored(currentDiorama.data.id);
	}

	/// <summary>
	/// Interface to release all loaded data, close sessions and remove UI as needed should this presentation be taken out of memory.
	/// </summary>
	/// <remarks>
	/// This can show a "page turn" effect and allow fading to be done prior to unloading resources.
	/// </remarks>
	protected override IEnumerator UnloadData()
	{
		Debug.Log("DIORAMA UNLOAD DATA");

		// The model and marker anchors are destroyed here too, so the viewer cannot load again
		// after an unload.
		if (currentDiorama != null)
			Destroy(currentDiorama.gameObject);
		Destroy(modelTransform.gameObject);
		Destroy(markerTransform.gameObject);


		UnloadingComplete();

		yield break;
	}

	public override void StopMedia()
	{
	}

	private void OnDestroy()
	{
		if (currentDiorama != null)
		{
			Destroy(currentDiorama.gameObject);
		}
	}

	public void HideDiorama()
	{
		StartCoroutine(HideDioramaRoutine());	
	}

	/// <summary>
	/// Hides the change behind a full fade held for half a second, swaps the map camera back in,
	/// destroys the spawned objects and then clears the fade. mapCamera must be assigned before
	/// this runs.
	/// </summary>
	private IEnumerator HideDioramaRoutine()
	{
		FullScreenFade.Instance.SetFade(1);
		yield return new WaitForSeconds(0.5f);
		mapCamera.enabled = true;
		dioramaCamera.enabled = false;
		dragCollider.enabled = false;
		isLoaded = false;
		if (currentDiorama)
		{
			Destroy(currentDiorama.modelRoot.gameObject);
			Destroy(currentDiorama.annotationRoot.gameObject);
			Destroy(currentDiorama.gameObject);
		}
		root.SetActive(false);
		FullScreenFade.Instance.SetFade(0);


		//Check for medal unlocks.
		UserProfileManager.GetCurrentUserProfile().StartCheckExploredMedalUnlocks();

	}

	public void AnnotationClicked(int index)
	{
		// The index is stored before the checks so that Update sees the new selection; -1, 5 or a
		// missing diorama hide the CC toggle, and any other index moves the toggle to that
		// timeline node's x.
		currentIndex = index;
		if (index == -1 || index == 5 || currentDiorama == null)
		{
			ToggleDialogueBox(false);
			ToggleCCButton(false, 0f);
		}
		else
		{
			ToggleCCButton(true, DioramaTimeline.Instance.nodes[currentIndex].position.x);
		}
	}

	#region audio

	void PlayAmbientAudio()
	{
		audio[0].Play();
	}

	void StopAmbientAudio()
	{
		audio[0].Stop();
	}

	/// <summary>
	/// Stops the current narration and ignores indices above 4. It then loads the annotation's clip
	/// into audio[1] and sets playedAudio so that Update does not start the clip again for the same
	/// stop. currentAudioIndex is set before the clip is checked, so a missing clip still counts as
	/// handled.
	/// </summary>
	public void PlayAudio(int index)
	{
		if (!isActive)
			return;
		StopAudio();

		if (index > 4)
			return;

		currentAudioIndex = index;
		currentClip = Resources.Load(ToolsData.GetPath(dDiorama.annotations[index].audioURL, ToolsData.eTypePath.full)) as AudioClip;
		if (currentClip == null)
		{
			Debug.LogError("CLIP IS NULL! " + currentDiorama.data.annotations [index].audioURL);
			return;
		}
		audio[1].clip = currentClip;


		audio[1].Play();
		
		playedAudio = true;
	}

	/// <summary>
	/// Uses -1 as the audio index, so Update still treats the current timeline stop as having no
	/// narration of its own.
	/// </summary>
	public void PlayPeriscopeAudio()
	{
		if (!isActive)
			return;
		StopAudio();
		currentAudioIndex = -1;
		currentClip = Resources.Load(ToolsData.GetPath("audio/dioramas/Bofap_Dio_1_amb.mp3", ToolsData.eTypePath.full)) as AudioClip;
		audio[1].clip = currentClip;
		audio[1].Play();
		playedAudio = true;
	}

	/// <summary>
	/// Acts only while audio[1] is playing, so a paused clip keeps its clip and is not unloaded.
	/// </summary>
	public void StopAudio()
	{
		if (audio[1].isPlaying)
		{
			audio[1].Stop();
			audio[1].clip = null;
			if (currentClip != null)
			{
				Resources.UnloadAsset(currentClip);
			}
		}
	}

	#endregion

	#region UI Interactions

	/// <summary>
	/// The CC toggle shows only when the dialogue box is hidden and an annotation is selected, and
	/// it sits at that node's x on the timeline.
	/// </summary>
	public void ToggleDialogueBox(bool value)
	{
		if (currentIndex == -1)
		{
			ToggleCCButton(false, 0f);
		}
		else
		{
			ToggleCCButton(!value, DioramaTimeline.Instance.nodes[currentIndex].position.x);
		}
	}

	public void ToggleCCButton(bool value, float xPos)
	{
		ccButton.gameObject.SetActive(value);
		if (value)
		{
			// Only x follows the node; y and z keep their layout position.
			ccButton.position = new Vector3(xPos, ccButton.position.y, ccButton.position.z);
		}
	}

	#endregion

	#region Update

	void Update()
	{
		if (!isLoaded)
		{
			// Turns the spinner 150 degrees per second while loading.
			loadingSpinner.transform.localEulerAngles = new Vector3(0, 0, loadingSpinner.transform.localEulerAngles.z - Time.deltaTime * 150);
		}
		if (!isActive)
			return;

		if (DioramaTimeline.Instance == null)
			return;

		// Fires once the timeline rests (no scrubbing and no transition) on a selection whose
		// audio has not started. Indices under 5 reset the orbit state and play narration. Any
		// higher index records 5, silences narration and starts the orbit. In every other frame
		// playedAudio is cleared, so a later return to the same stop can play again.
		if (currentIndex != -1 && !DioramaTimeline.Instance.scrubberHeld && !DioramaTimeline.Instance.isTranstioning && currentIndex != currentAudioIndex)
		{
			if (currentIndex < 5)
			{
				hasStartedOrbit = false;
				isOrbiting = false;
				offCamTrack = false;
				if (!playedAudio)
					PlayAudio(currentIndex);
			}
			else
			{
				currentAudioIndex = 5;
				StopAudio();
				StartCameraSpin();
			}
		}
		else
			playedAudio = false;

		if (DioramaTimeline.Instance.isTranstioning && currentIndex == 5)
		{
			hasStartedOrbit = false;
			isOrbiting = false;
		}

		//Push the target value by the drag momentum
		if (!hasStartedOrbit)
		{
			// A drag of x = -50 stores momentum 50, which adds 0.005 to the target value; the next
			// frame adds 0.0005.
			DioramaTimeline.Instance.targetValue += dragMomentum.x * 0.0001f;
		}
		dragMomentum *= 0.1f;

		//Manage the state of the UI play/pause button
		if (DioramaTimeline.Instance.isTranstioning)
		{
			audioProgressSprite.fillAmount = 0;
			playPauseButton.spriteName = "MoviePlayButton";
		}
		else if (audio[1].clip != null)
		{
			// Fill is the fraction played, so 15 seconds into a 60-second clip gives 0.25.
			audioProgressSprite.fillAmount = audio[1].time / audio[1].clip.length;
			if (audio[1].isPlaying)
				playPauseButton.spriteName = "MoviePauseButton";
			else
				playPauseButton.spriteName = "MoviePlayButton";
		}
		else
			playPauseButton.spriteName = "MoviePlayButton";

		int idxA = DioramaTimeline.Instance.lastNode;
		int idxB = DioramaTimeline.Instance.nextNode;

		if (currentDiorama.specialCamPos != null && currentDiorama.cameraLookSpline != null)
		{
			// Moves the orbit focus along the look spline as the slider moves.
			currentDiorama.specialCamPos.position = currentDiorama.cameraLookSpline.Interpolate(DioramaTimeline.Instance.slider.value);
		}

		if (isIntro)
		{

			// The target advances introCamSpeed units of spline distance per second. The camera
			// eases toward it and the intro ends within 0.05 of the spline end, and until then the
			// timeline and the track camera are skipped.
			Vector3 target = currentDiorama.introSpline.InterpolateByDistance(introTime * currentDiorama.introCamSpeed);

			Vector3 end = currentDiorama.introSpline.InterpolateByDistance(currentDiorama.introSpline.Length);

			dioramaCamera.transform.position = Vector3.Slerp(dioramaCamera.transform.position, target, Time.deltaTime);
			dioramaCamera.transform.LookAt(currentDiorama.introLookPoint.position);
			introTime += Time.deltaTime;

			if (Vector3.Distance(dioramaCamera.transform.position, end) < 0.05f)
			{
				isIntro = false;
			}
			return;
		}
		// Fades the timeline in over one second once the intro ends.
		timelinePanel.alpha = Mathf.MoveTowards(timelinePanel.alpha, 1, Time.deltaTime);
		if (!offCamTrack)
		{
			// Both neighbouring nodes are needed. Position follows the spline that leaves lastNode
			// at the scrubber distance, and only nodes under 5 have a spline.
			if (idxA > -1 && idxB > -1)
			{

				float value = DioramaTimeline.Instance.scrubberDistance;
				Transform from = currentDiorama.annotations[idxA].transform;
				Transform to = currentDiorama.annotations[idxB].transform;

				int start = idxA;
				if (start < 5)
				{
					Vector3 posTo = currentDiorama.cameraSplines[start].Interpolate(value);
					dioramaCamera.transform.position = Vector3.Slerp(dioramaCamera.transform.position, posTo, Time.deltaTime * camMoveSpeed);
				}

				if (!manualRot)
				{
					// FollowSpline stops between nodes take their rotation from the spline; roll
					// is then zeroed so the horizon stays level.
					if (currentDiorama.annotations[idxB].camType == AnnotationMarker.PathCamType.FollowSpline && DioramaTimeline.Instance.currentNode == -1)
					{
						Quaternion toRot = currentDiorama.cameraSplines[start].GetOrientationFast(value);
						dioramaCamera.transform.rotation = Quaternion.Lerp(dioramaCamera.transform.rotation, toRot, Time.deltaTime * camRotSpeed * currentDiorama.annotations[idxA].camRotationMultiplier);
						dioramaCamera.transform.localEulerAngles = new Vector3(dioramaCamera.transform.localEulerAngles.x, dioramaCamera.transform.localEulerAngles.y, 0);
					}
					else
					{
						// Otherwise the camera turns toward the next node's otherPointTarget. With
						// no target, lookDir stays zero and the camera eases toward the identity
						// rotation.
						Vector3 lookDir = Vector3.zero;
						float camSpeed = camRotSpeed;

						if (idxA != -1)
						{
							camSpeed *= currentDiorama.annotations[idxA].camRotationMultiplier;
						}

						if (currentDiorama.annotations[idxB].camType == AnnotationMarker.PathCamType.OtherPoint && DioramaTimeline.Instance.isTranstioning)
						{
							lookDir = (currentDiorama.annotations[idxB].otherPointTarget.position - dioramaCamera.transform.position).normalized;
							lookDir = Quaternion.LookRotation(lookDir).eulerAngles;
						}
						else if (currentDiorama.annotations[idxB].otherPointTarget != null)
						{
							lookDir = (currentDiorama.annotations[idxB].otherPointTarget.position - dioramaCamera.transform.position).normalized;
							lookDir = Quaternion.LookRotation(lookDir).eulerAngles;
						}
						dioramaCamera.transform.rotation = Quaternion.Slerp(dioramaCamera.transform.rotation, Quaternion.Euler(lookDir), Time.deltaTime * camSpeed);
					}
				}
			}
		}
		else
		{
			// In orbit mode, scrubbing or a transition back to a node under 5 returns the camera
			// to the track.
			if (DioramaTimeline.Instance.isTranstioning || DioramaTimeline.Instance.scrubberHeld)
			{
				if (idxA < 5)
				{
					offCamTrack = false;
				}
			}
			else
			{
				// The camera keeps looking at specialCamPos. While orbiting it circles at
				// camSpinAngle degrees per second, and otherwise drag momentum times 20 turns it
				// by hand.
				Vector3 lookDir = (currentDiorama.specialCamPos.position - dioramaCamera.transform.position).normalized;
				Quaternion toRot = Quaternion.LookRotation(lookDir);
				dioramaCamera.transform.rotation = Quaternion.Lerp(dioramaCamera.transform.rotation, toRot, Time.deltaTime * camRotSpeed);

				if (isOrbiting)
				{
					dioramaCamera.transform.RotateAround(currentDiorama.specialCamPos.position, Vector3.up, camSpinAngle * Time.deltaTime);
				}
				else
				{
					dioramaCamera.transform.RotateAround(currentDiorama.specialCamPos.position, Vector3.up, -dragMomentum.x * 20 * Time.deltaTime);
				}
			}
		}
	}

	#endregion

	#region UI Input

	public void CCButtonClicked()
	{
		// Paused audio resumes with UnPause, and a clip at time 0 starts with Play.
		bool isPlaying = audio[1].isPlaying;

		if(isPlaying)
		{
			audio[1].Pause();
			playPauseButton.spriteName = "MoviePauseButton";
		}
		else
		{
			if(audio[1].time == 0)
				audio[1].Play();
			else
				audio[1].UnPause();
			playPauseButton.spriteName = "MoviePlayButton";
		}
	}
	#endregion

	#region Special Content

	public void PlayFeature()
	{
		// Ignored while a feature is already flagged as playing.
		if (playingFeature)
		{
			return;
		}
		playingFeature = true;
		StartCameraSpin();
	}

	public void StartCameraSpin()
	{
		// hasStartedOrbit allows one spin per stop; Update clears it when narration for a stop
		// under 5 starts, or during a transition while index 5 is selected.
		if (hasStartedOrbit)
			return;
		if (!isOrbiting)
		{
			hasStartedOrbit = true;
			offCamTrack = true;
			moveToSpecialPos = false;
			isOrbiting = true;
		}
	}

	IEnumerator CameraSpinRoutine()
	{
		Vector3 focusPoint = currentDiorama.specialCamPos.position;
		isOrbiting = true;
		float totalTurn = 0;

		while (isOrbiting)
		{
			dioramaCamera.transform.RotateAround(currentDiorama.specialCamPos.position, Vector3.up, camSpinAngle * Time.deltaTime);
			totalTurn += camSpinAngle;
			yield return new WaitForEndOfFrame();
		}

		offCamTrack = false;
		playingFeature = false;
	}

	#endregion

	/// <summary>
	/// Any drag stops an automatic orbit. Only mostly horizontal drags set momentum, with both axes
	/// negated, so a delta of (10, 2) stores (-10, -2).
	/// </summary>
	private void OnDrag(Vector2 dragDelta)
	{
		if (isOrbiting)
			isOrbiting = false;

		if (Mathf.Abs(dragDelta.x) > Mathf.Abs(dragDelta.y))
		{
			dragMomentum = new Vector3(-dragDelta.x, -dragDelta.y, 0);
		}
	}

	public override void SetFocus(bool inFocus)
	{
		
	}
}
#endregion
