using UnityEngine;

public class LightningBallController : MonoBehaviour {

	// Explode and be gone
	public void Explode () {
		gameObject.SetActive(false);
	}
}
