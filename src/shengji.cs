using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class shengji : MonoBehaviour
{
	private bool aa;

	private float m;

	private Color color;

	private ParticleEmitter emits1;

	public Material MMqiu;

	public shengji()
	{
		m = 1f;
		color = Color.gray;
	}

	public virtual void Awake()
	{
		emits1 = (ParticleEmitter)transform.Find("Particle1").GetComponent(typeof(ParticleEmitter));
	}

	public virtual void OnEnable()
	{
		aa = true;
		// Resetting alpha restarts the fade each enable.
		m = 1f;
		StartCoroutine(TimeOut());
	}

	public virtual IEnumerator TimeOut()
	{
		emits1.emit = true;
		yield return new WaitForSeconds(0.5f);
		emits1.emit = false;
	}

	public virtual void Update()
	{
		if (aa)
		{
			// Alpha drops 0.5 per second: 1 reaches 0 in 2 seconds.
			m = m - 0.5f * Time.deltaTime;
			color.a = m;
			// Changes the shared material, so every renderer using it fades.
			MMqiu.SetColor("_TintColor", color);
			if (!(m > 0))
			{
				m = 0f;
				aa = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
