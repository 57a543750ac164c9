/*
 * Runs Example in 0.1 s steps and checks that the platform reaches both ends and the disc turns,
 * strikes and deactivates on time.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class ExampleTests {

	/// <summary>
	/// MSTest builds a new instance per test, so each starts with a fresh Example, whose
	/// constructor also resets the static Time.
	/// </summary>
	Example example = new();

	[TestMethod]
	public void PlatformReachesBothWaypoints () {
		bool start = false, end = false;
		for (int frame = 0; frame < 200; frame++) {
			example.Run(.1f);
			float z = example.Platform.transform.position.Z;
			start |= z < .1f;
			end |= z > 2.9f;
		}
		Assert.IsTrue(start && end);
	}

	[TestMethod]
	public void DiscTurnsStrikesAndRetires () {
		example.Run(1);
		Assert.AreEqual(20, Quaternion.Angle(example.Disc.transform.rotation, Quaternion.LookRotation(new(1, 0, 1), Vector3.up)), .01);
		example.Hit(example.Ball);
		example.Hit(example.Player);
		example.Hit(example.Platform);
		Assert.IsTrue(!example.Ball.activeSelf && !example.Player.activeSelf && example.Platform.activeSelf);
		example.Run(8.9f);
		Assert.IsTrue(example.Disc.activeSelf);
		example.Run(.3f);
		Assert.IsFalse(example.Disc.activeSelf);
	}
}
