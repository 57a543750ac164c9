using UnityEngine;

public class DiscController : MonoBehaviour {

	private Rigidbody rb;
	public float TurnSpeed = 25f;
	private float SpawnTime;

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
	}

	// Record the spawn time each time the disc is enabled
	void OnEnable() {
		SpawnTime = Time.time;
	}

	// Update is called once per frame
	void Update () {
		// Deactivate when we have stopped moving or after a certain time has elapsed
		if ((Time.time - SpawnTime) > 2f && rb.IsSleeping() || (Time.time - SpawnTime) > 10f) {
			// && binds before ||, so a sleeping disc is switched off only after 2 s, and any disc
			// after 10 s.
			gameObject.SetActive(false);
		}

		// Rotate to face the direction we are moving (we might have bounced off something)
		if (rb.velocity != Vector3.zero) {
			// LookRotation needs a non-zero direction.
			Quaternion lookRot = Quaternion.LookRotation(rb.velocity, Vector3.up);
			// TurnSpeed is degrees per second: 25 at 60 fps turns about 0.42 degrees a frame.
			transform.rotation = Quaternion.RotateTowards(transform.rotation, lookRot, TurnSpeed * Time.deltaTime);
		}
	}

	// Collide with other game objects
	void OnCollisionEnter(Collision col) {
		// Hit player
		if (col.gameObject.tag == "Player") {
			Player1Controller player = col.gameObject.GetComponent<Player1Controller>();
			if (player != null)
				player.HitWithDisc();
		}
		// Hit lightning ball
		else if (col.gameObject.tag == "Weapon") {
			LightningBallController ball = col.gameObject.GetComponent<LightningBallController>();
			if (ball != null)
				ball.Explode();
		}
	}

}
