using UnityEngine;

public class Player1Controller : MonoBehaviour {

	// Struck by a disc, the player is out of play
	public void HitWithDisc () {
		gameObject.SetActive(false);
	}
}
