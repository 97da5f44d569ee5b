/*
 * When enabled, emits from the child Particle1 for half a second and fades the alpha of MMqiu's
 * _TintColor from 1 to 0 at 0.5 per second, taking about two seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class shengji : MonoBehaviour
{
	private bool fading;

	private float alpha;

	private Color color;

	private ParticleEmitter particle1;

	public Material MMqiu;

	public shengji()
	{
		alpha = 1f;
		color = Color.gray;
	}

	public virtual void Awake()
	{
		particle1 = (ParticleEmitter)transform.Find("Particle1").GetComponent(typeof(ParticleEmitter));
	}

	public virtual void OnEnable()
	{
		fading = true;
		alpha = 1f;
		StartCoroutine(TimeOut());
	}

	public virtual IEnumerator TimeOut()
	{
		particle1.emit = true;
		yield return new WaitForSeconds(0.5f);
		particle1.emit = false;
	}

	public virtual void Update()
	{
		if (fading)
		{
			alpha = alpha - 0.5f * Time.deltaTime;
			color.a = alpha;
			MMqiu.SetColor("_TintColor", color);
			// Clamps alpha to exactly 0 and clears fading, so later frames stop writing to the
			// material until the next enable.
			if (!(alpha > 0))
			{
				alpha = 0f;
				fading = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
