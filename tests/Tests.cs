/*
 * Checks the tilt ranges, the delayed burst and the level-up fade by driving a Program through
 * OnEnable and Frame.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class Tests
{
	Program scene = new Program();

	[TestMethod]
	public void TiltIsRolledInBothRanges()
	{
		UnityEngine.Vector3[] tilts = Enumerable.Range(0, 2000).Select(i => { scene.tilt.OnEnable(); return scene.tilt.transform.localEulerAngles; }).ToArray();
		// Expects 2000 rolls to reach both ends of each range: z from -30 to 14, y from -30 to 29.
		Assert.AreEqual("-30 14 -30 29", $"{tilts.Min(t => t.z)} {tilts.Max(t => t.z)} {tilts.Min(t => t.y)} {tilts.Max(t => t.y)}");
	}

	[TestMethod]
	public void BurstRunsAfterDelayPastEmptySlot()
	{
		scene.burst.OnEnable();
		// Expects the emitter off at 0.2 s, on at 0.4 s and off again at 0.6 s after OnEnable.
		foreach (bool on in new[] { false, true, false })
		{
			scene.Frame(0.2f);
			Assert.AreEqual(on, scene.burst.emits[1].emit);
		}
	}

	[TestMethod]
	public void LevelUpBurstsAndFadesOnEachEnable()
	{
		for (int enable = 0; enable < 2; enable++)
		{
			scene.levelUp.OnEnable();
			Assert.IsTrue(scene.particle.emit);
			scene.Frame(0.5f);
			Assert.IsFalse(scene.particle.emit);
			scene.Frame(1.5f);
			Assert.AreEqual(0f, scene.levelUp.MMqiu.colors["_TintColor"].a);
		}
	}
}
