/*
 * Animates a shore mesh on a repeating 12.58-second cycle, sliding its main texture offset and
 * fading its material alpha along sine ease-out curves of Time.time.
 */
using UnityEngine;

public class ShoreAnimation : MonoBehaviour
{
	public MeshRenderer		meshRenderShore;
	public ParticleSystem	particleSystem;
	private bool	isParticleTriggered;

	private float offset_y;

	private float t_interval_A = 2f;
	private float t_interval_B = 5f;
	private float t_interval = 2f;

	void Start()
	{
	}

	void Update()
	{
		float x = 0f;
		float x_2 = 1f;
		float alpha = 0f;
		float alpha_2 = 0f;
		float alpha_3 = 1f;
		float texture_x = 0f;
		float texture_y = 0.5f;
		float texture_y_2 = 1f;
		float texture_y_3 = 0.85f;

		//Scenario 4 - 3,4s intervals
		float t_int_0 = 3.4f;
		// With 3.4 the phases last 6.8 s and 5.78 s: the texture offset eases from 0.5 to 1, then
		// back toward 0.85.
		float t_end_0 = 2.0f * t_int_0;
		float t_end_1 = 1.7f * t_int_0;
		float t_end_tot = t_end_0 + t_end_1;
		float time_mod = Time.time % t_end_tot;


		//fade start -> end
		if(time_mod < t_end_0)
		{
			x = EaseOutSine(time_mod / t_end_0);
			texture_y = texture_y + ((texture_y_2 - texture_y)*x);
		}
		else
		{
			x = EaseOutSine((time_mod - t_end_0) / t_end_1);
			texture_y = texture_y_2 + ((texture_y_3 - texture_y_2)*x);
		}

		//alpha
		float fadeModFactor = 0.8f;
		if(time_mod < t_end_0*fadeModFactor)
		{
			x_2 = EaseOutSine(time_mod / (t_end_0*fadeModFactor));
			alpha = alpha_2 + ((alpha_3 - alpha_2)*x_2);
		}
		else
		{
			x_2 = EaseOutSine((time_mod - t_end_0*fadeModFactor) / t_end_1);
			// Fade-out starts at 5.44 s (0.8 × 6.8). Alpha is still 0 here, so this is 1 - x_2,
			// which is about 0.07 when the cycle wraps.
			alpha = alpha_3 + ((alpha - alpha_3)*x_2);
		}

		//set alpha
		meshRenderShore.material.color = new Color(1f, 1f, 1f, alpha);

		//set texture x/y offset
		meshRenderShore.material.SetTextureOffset("_MainTex", new Vector2(texture_y, offset_y));
	}

	public static float EaseOutSine(float t, float b, float c, float d)
	{
		return c * Mathf.Sin(t / d * (Mathf.PI / 2)) + b;
	}

	/// <summary>
	/// Sine ease-out on 0 to 1, e.g. 0.5 gives about 0.71.
	/// </summary>
	public static float EaseOutSine(float p)
	{
		return EaseOutSine(p, 0f, 1f, 1f);
	}
}
