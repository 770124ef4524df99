/*
 * Shows a person's profile page. Init fills the rank, name, armies and description labels,
 * textures the flag mesh for the person's country, and hides the age row when the age is zero. It
 * then picks the face atlas that holds the profile icon. LoadData makes the description and age
 * labels re-anchor every frame for half a second, then returns them to OnStart, so the layout
 * settles after Init moves anchors.
 */
using System;
using System.Collections;
using UnityEngine;

public class MVLayoutProfile : MediaLayoutItem {

	[SerializeField]
	private UIAtlas[] faceAtlases;



	private DPeople DataPerson;

	public UILabel rankLabel;
	public UILabel nameLabel;
	public UILabel armiesLabel;
	public UILabel descriptionLabel;
	public GameObject ageContainer;
	public UILabel ageLabel;
	public UISprite profileImage;

	[SerializeField]
	private SkinnedMeshRenderer flag;

	public UIPanel panel;

	public override void Init(DItem data) {
		
		// A null item returns before base.Init, so DataItem keeps whatever it held before.
		if (data == null) {
			return;
		}

		base.Init(data);

		DataPerson = DataItem as DPeople;

		rankLabel.text = DataPerson.rank.ToUpper();
		nameLabel.text = DataPerson.name.ToUpper();
		armiesLabel.text = DataPerson.armyList.ToUpper();
		descriptionLabel.text = DataPerson.description;

		// When clip shaders are off, the clip shader is replaced on the shared material, which
		// changes every renderer using that material. Reading flag.material afterwards gives this
		// renderer its own instance for the country texture.
		if (!Main.UseClipShaders && flag.sharedMaterial.shader == Assets.Instance.clipDiffuse) {
			flag.sharedMaterial.shader = Shader.Find("Diffuse");
		}
		Material m = flag.material;
		m.mainTexture = Assets.GetFlag(DataPerson.country);
		// An age of 0 means unknown. The age row is hidden and the description takes over its top
		// anchor, moving up into the freed space.
		if (DataPerson.age == 0) {
			ageContainer.SetActive(false);
			descriptionLabel.topAnchor = ageLabel.topAnchor;
		}else {
			ageLabel.text = "AGE " + DataPerson.age;
		}



		// The first atlas whose sprite list contains the icon wins. If none does, the atlas
		// already set on profileImage is kept.
		for (int i = 0; i < faceAtlases.Length; i++) {
			if (faceAtlases[i].GetListOfSprites().Contains(DataPerson.profileIcon)) {
				profileImage.atlas = faceAtlases[i];
				break;
			}
		}
		profileImage.spriteName = DataPerson.profileIcon.ToString();
		profileImage.MakePixelPerfect();
		panel.ResetAndUpdateAnchors();
	}

	protected override IEnumerator LoadData() {
		descriptionLabel.updateAnchors = UIRect.AnchorUpdate.OnUpdate;
		ageLabel.updateAnchors = UIRect.AnchorUpdate.OnUpdate;
		// Half a second of per-frame anchor updates, after which anchors are evaluated only on
		// start again.
		yield return new WaitForSeconds(0.5f);
		descriptionLabel.updateAnchors = UIRect.AnchorUpdate.OnStart;
		ageLabel.updateAnchors = UIRect.AnchorUpdate.OnStart;
		
		LoadingComplete();
	}

	protected override IEnumerator UnloadData() {
		
		UnloadingComplete();
		yield break;
	}

	public override void ActivateMedia() {

	}

	public override void StopMedia() {

	}
	public override void SetFocus(bool inFocus) {
		UserProfileManager.GetCurrentUserProfile().SetContentExplored( DataItem );
	}





}
