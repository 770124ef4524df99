using System.Collections;
using UnityEngine;

public class MVLayoutModel : MediaLayoutItem
{
	private DModel DataModel;
	public UILabel nameLabel;
	public UILabel descLabel;

	public Transform modelContainer;
	Transform model;
	float dragMomentum = 0.0f;

	public override void Init(DItem data)
	{
		base.Init(data);
		DataModel = DataItem as DModel;
		nameLabel.text = DataModel.name.ToUpper();
		descLabel.text = DataModel.description;
	}


	protected override IEnumerator LoadData()
	{
		// With an empty URL no model is spawned, but loading still completes.
		if (DataModel.url != string.Empty)
		{
			ResourceRequest rr = Resources.LoadAsync<Transform>(ToolsData.GetPath(DataModel.url, ToolsData.eTypePath.full));
			yield return rr;
			if (rr != null && rr.asset != null)
			{
				model = Instantiate(rr.asset) as Transform;
			}
			if (model == null)
			{
				// When the model fails to load, loading still completes without a model.
				LoadingComplete();
				yield break;
			}

			ModelGizmo gizmo = model.GetComponent<ModelGizmo>();
			// Scaling by 1 over the gizmo radius brings models of any size to a common size.
			// Example: radius 0.5 doubles the scale.
			model.localScale = Vector3.one / gizmo.radius;
			model.parent = modelContainer;
			model.localPosition = new Vector3(0, 200 + gizmo.heightOffset, 0);
			model.localRotation = Quaternion.Euler(0, -225, 0);
			modelContainer.transform.eulerAngles = new Vector3(-10, 0, 0);

			foreach (Transform trans in model.GetComponentsInChildren<Transform>(true))
			{
				// The built-in UI layer, so the model is drawn by the UI camera.
				trans.gameObject.layer = Layers.UI;
			}

			//Assign shaders for devices that can't use clip
			if (!Main.UseClipShaders)
			{
				Renderer[] renderers = model.GetComponentsInChildren<Renderer>(true);
				foreach (Renderer r in renderers)
				{
					if (r.sharedMaterial.shader == Assets.Instance.clipDiffuse)
						r.sharedMaterial.shader = Shader.Find("Diffuse");
					else if (r.sharedMaterial.shader == Assets.Instance.clipTransparent)
						r.sharedMaterial.shader = Shader.Find("Transparent/Diffuse");
				}
			}
		}

		LoadingComplete();
	}


	protected override IEnumerator UnloadData()
	{
		if (model != null)
			Destroy(model.gameObject);

		UnloadingComplete();
		yield break;
	}

	void OnDragStart()
	{
		MediaView.Instance.lockInput = true;
	}

	void OnDragEnd()
	{
		MediaView.Instance.lockInput = false;
	}

	private void OnDrag(Vector2 dragDelta)
	{
		dragMomentum = -dragDelta.x;

	}

	void Update()
	{
		if (dragMomentum != 0)
		{
			// Momentum decays by 7.5% each frame and is clamped to 30 degrees per frame.
			dragMomentum = Mathf.Clamp(dragMomentum * 0.925f, -30f, 30f);
			if (model != null)
				model.Rotate(0, dragMomentum, 0);
		}
	}

	/// <summary>
	/// Interface to enable emitters and other active data within the presentation.
	/// </summary>
	public override void ActivateMedia()
	{

	}

	/// <summary>
	/// Interface to disable emitters and other active data within the presentation.
	/// </summary>
	public override void StopMedia()
	{

	}

	public override void SetFocus (bool inFocus)
	{
		if (!inFocus)
			MediaView.Instance.lockInput = false;
		
		//access logging
		UserProfileManager.GetCurrentUserProfile().SetContentExplored(DataItem);
	}
}
