/*
 * Wires four game objects to their controllers, starts the disc and platform, then steps simulated
 * time in 0.1 s frames and sends the disc collisions, printing which objects stay active.
 */
using UnityEngine;

public class Example {

	public GameObject Platform = new(), Disc = new(), Ball = new() { tag = "Weapon" }, Player = new() { tag = "Player" };

	public Example () {
		var platform = Platform.AddComponent<MovingPlatform>();
		platform.Platform = Platform;
		platform.StartWaypoint = new();
		platform.EndWaypoint = new() { transform = { position = new(0, 0, 3) } };
		Disc.AddComponent<Rigidbody>().velocity = new(1, 0, 1);
		Disc.AddComponent<DiscController>();
		Ball.AddComponent<LightningBallController>();
		Player.AddComponent<Player1Controller>();
		Time.time = 0;
		Time.deltaTime = .1f;
		// OnEnable precedes Start as in Unity's lifecycle; ball and player receive no startup
		// messages.
		Disc.SendMessage("OnEnable");
		Disc.SendMessage("Start");
		Platform.SendMessage("Start");
	}

	public void Run (float seconds) {
		// One frame per 0.1 s, platform before disc, clock advanced after both; Run(4) makes 40
		// frames.
		for (int frame = 0; frame < seconds * 10; frame++) {
			Platform.SendMessage("Update");
			Disc.SendMessage("Update");
			Time.time += Time.deltaTime;
		}
	}

	public void Hit (GameObject target) => Disc.SendMessage("OnCollisionEnter", new Collision { gameObject = target });

	static void Main () {
		Example example = new();
		// Runs accumulate, so the hits land at about 4, 8 and 12 s.
		foreach (var target in new[] { example.Ball, example.Player, example.Platform }) {
			example.Run(4);
			example.Hit(target);
			System.Console.WriteLine($"{Time.time:0.0} s: platform {example.Platform.transform.position}, disc {example.Disc.activeSelf}, ball {example.Ball.activeSelf}, player {example.Player.activeSelf}");
		}
	}
}
