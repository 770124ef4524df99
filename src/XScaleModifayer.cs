/*
 * Uniformly rescales the object so its bounds width from PreviewScreenUtil matches XMaxSize
 * percent of Screen.width. It runs in Awake and, unless calulateStartOnly is set, on every
 * FixedUpdate.
 */
using UnityEngine;

public class XScaleModifayer : MonoBehaviour {
	
	public bool scaleDownOnly;
	public bool calulateStartOnly;
	public float XMaxSize = 10;
	
	void Awake(){
		Calculate ();
	}
		
	void FixedUpdate(){
		if(!calulateStartOnly)Calculate();
	}
	
	public void Calculate(){
		Rect r = PreviewScreenUtil.getObjectBounds(gameObject);
		float newSize = (Screen.width/100f) * XMaxSize;
		
		if(r.width< newSize && scaleDownOnly)return;
		
		// Example: Screen.width 1000 and XMaxSize 10 give newSize 100; bounds 50 wide give scale
		// 2, doubling localScale.
		float scale = newSize / r.width;
		
		transform.localScale = transform.localScale*scale;
		
	}
	
	
}
