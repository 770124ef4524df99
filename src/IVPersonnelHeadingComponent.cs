/*
 * Heading that shows a country flag on a skinned mesh.
 */
using UnityEngine;

public class IVPersonnelHeadingComponent : IVHeadingComponent 
{
	[SerializeField] protected SkinnedMeshRenderer flagMesh;

	public void SetFlag (DPeople.eCountry country)
	{
		// When clip shaders are off, the shared material falls back to the Diffuse shader.
		if(!Main.UseClipShaders && flagMesh.sharedMaterial.shader == MonoSingleton<Assets>.Instance.clipDiffuse)
		{
			flagMesh.sharedMaterial.shader = Shader.Find("Diffuse");
		}
	    flagMesh.material.mainTexture = Assets.GetFlag(country);
	}
}
