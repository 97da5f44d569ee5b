// Plays the Unity host's part: builds the scene, runs its frames and prints the effects.
using System;
using UnityEngine;

/// <summary>
/// Wires three components into one scene and advances them through Frame, which both Main and the
/// tests call.
/// </summary>
public class Program
{
	public Randomrotation tilt = new GameObject("Tilt").AddComponent<Randomrotation>();

	public dilie burst = new GameObject("Burst").AddComponent<dilie>();

	public ParticleEmitter particle;

	public shengji levelUp = new GameObject("LevelUp").AddComponent<shengji>();

	public Program()
	{
		// The tests expect index 1 to emit after the delay despite the null at index 0.
		burst.emits = new[] { null, new GameObject("Emitter").AddComponent<ParticleEmitter>() };
		burst.Delaytime = 0.3f;
		// Parented under levelUp's transform, so a Transform.Find there by this name returns it.
		particle = new GameObject("Particle1", levelUp.transform).AddComponent<ParticleEmitter>();
		levelUp.MMqiu = new Material();
		levelUp.Awake();
	}

	public void Frame(float dt)
	{
		Time.deltaTime = dt;
		Time.time += dt;
		levelUp.Update();
		MonoBehaviour.RunCoroutines();
	}

	public static void Main()
	{
		Program scene = new Program();
		scene.tilt.OnEnable();
		scene.burst.OnEnable();
		scene.levelUp.OnEnable();
		Vector3 tilt = scene.tilt.transform.localEulerAngles;
		Console.WriteLine($"tilt: y {tilt.y}, z {tilt.z}");
		for (int frame = 1; frame <= 21; frame++)
		{
			scene.Frame(0.1f);
			// The third format section prints values that round to zero, such as -0.001, as 0.00
			// instead of -0.00.
			Console.WriteLine($"{frame / 10f:0.0} s: burst {scene.burst.emits[1].emit}, Particle1 {scene.particle.emit}, alpha {scene.levelUp.MMqiu.colors["_TintColor"].a:0.00;-0.00;0.00}");
		}
	}
}
