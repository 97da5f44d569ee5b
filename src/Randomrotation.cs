/*
 * Each time the object is enabled, it gets a random whole-degree local rotation, with z from -30
 * to 14 and y from -30 to 29, while x is kept.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Randomrotation : MonoBehaviour
{
	public virtual void OnEnable()
	{
		Vector3 localEulerAngles = transform.localEulerAngles;
		localEulerAngles.z = UnityEngine.Random.Range(-30, 15);
		transform.localEulerAngles = localEulerAngles;
		Vector3 localEulerAngles2 = transform.localEulerAngles;
		localEulerAngles2.y = UnityEngine.Random.Range(-30, 30);
		transform.localEulerAngles = localEulerAngles2;
	}

	public virtual void Main()
	{
	}
}
