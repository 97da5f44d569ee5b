using System;
using UnityEngine;

[System.Serializable]
public class Randomrotation : MonoBehaviour
{
	public virtual void OnEnable()
	{
		// Integer Range excludes its max: tilt z is -30..14, y is -30..29, rolled anew each
		// enable.
		int num = UnityEngine.Random.Range(-30, 15);
		Vector3 localEulerAngles = transform.localEulerAngles;
		localEulerAngles.z = num;
		transform.localEulerAngles = localEulerAngles;
		int num2 = UnityEngine.Random.Range(-30, 30);
		Vector3 localEulerAngles2 = transform.localEulerAngles;
		localEulerAngles2.y = num2;
		transform.localEulerAngles = localEulerAngles2;
	}

	public virtual void Main()
	{
	}
}
