/*
 * Home screen: on start, the title texts and battle choices fade in from zero alpha in a timed
 * sequence, and the visit is tracked. Each of the two battle buttons stores its battle, sets scene
 * 2 as the one to load next, loads scene 1 and tracks the choice.
 */
using UnityEngine;
using DG.Tweening;

public class HomeSceneController : MonoBehaviour
{
	[Header("UI Elements")]
    public UISprite texTitle;
    public UISprite textANZAC;
    public UISprite texFromelles;
    public UISprite textPozieres;
    public UISprite texChooseBattle;

	// Use this for initialization
	void Start ()
	{
		texTitle.alpha = 0;
		DOTween.To (
			()=>texTitle.alpha,
			x=>texTitle.alpha = x,
			1,
			2
			);
		textANZAC.alpha = 0;
		DOTween.To (
			()=>textANZAC.alpha,
			x=>textANZAC.alpha = x,
			1,
			2
			);
		// Timing: the title and ANZAC texts fade over 0–2 s, the choose-battle text over 1.5–2.5
		// s, Fromelles over 2.5–3 s and Pozieres over 3.5–4 s.
		texChooseBattle.alpha = 0;
		DOTween.To (()=>texChooseBattle.alpha,
			x=>texChooseBattle.alpha = x,
			1,
			1
			).SetDelay(1.5f);
		texFromelles.alpha = 0;
		DOTween.To (()=>texFromelles.alpha,
			x=>texFromelles.alpha = x,
			1,
			0.5f
			).SetDelay(2.5f);
		textPozieres.alpha = 0;
		DOTween.To (()=>textPozieres.alpha,
			x=>textPozieres.alpha = x,
			1,
			0.5f
			).SetDelay(3.5f);
		Data.tracking.visit_home_screen.Track (Data.currentBattle.ToString ());
	}

	public void OnClickA()
	{
		Data.SetBattle (eBattle.battleA);
        // Set before the level load so that the value is already in place when scene 1 starts.
        AppLoader.sceneToLoad = 2;
		Application.LoadLevel (1);
		Debug.Log ("Tracking: " + eBattle.battleA.ToString ());
		Data.tracking.select_battlefield.Track (Data.currentBattle.ToString (), eBattle.battleA.ToString ());
	}

	public void OnClickB()
	{
		Data.SetBattle (eBattle.battleB);
        AppLoader.sceneToLoad = 2;
		Application.LoadLevel (1);
		Debug.Log ("Tracking: " + eBattle.battleB.ToString ());
		Data.tracking.select_battlefield.Track (Data.currentBattle.ToString (), eBattle.battleB.ToString ());
	}
}
