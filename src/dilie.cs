/*
 * When enabled, waits Delaytime seconds, switches emission on for every non-empty slot in emits,
 * then after tuotime seconds switches it off again.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class dilie : MonoBehaviour
{
	public virtual void OnEnable()
	{
		StartCoroutine(Delaystart());
	}

	public virtual IEnumerator Delaystart()
	{
		yield return new WaitForSeconds(Delaytime);
		for (int index = 0; index < emits.Length; index++)
		{
			if (emits[index])
			{
				emits[index].emit = true;
			}
		}
		// Started only after emission begins, so tuotime counts from that moment; it defaults to
		// 0.1 seconds.
		StartCoroutine(TimeOut());
	}

	public virtual IEnumerator TimeOut()
	{
		yield return new WaitForSeconds(tuotime);
		for (int index = 0; index < emits.Length; index++)
		{
			if (emits[index])
			{
				emits[index].emit = false;
			}
		}
	}

	public virtual void Main()
	{
	}

	public ParticleEmitter[] emits;

	public float Delaytime;

	public float tuotime;

	public dilie()
	{
		tuotime = 0.1f;
	}
}
