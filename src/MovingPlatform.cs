/*
 * Slides Platform back and forth between the two waypoints at Speed units per second, waiting
 * DelayTime seconds before each leg; Start randomizes the first target, starting point and speed.
 */
using UnityEngine;

public class MovingPlatform : MonoBehaviour {

	public GameObject Platform;
	public GameObject StartWaypoint, EndWaypoint;
	public float Speed = 1f;

	private float m_lastTime;
	private GameObject m_tgtWaypoint;

	public float DelayTime;

	// Use this for initialization
	void Start () {
		// Setting the timer here makes the very first leg also wait DelayTime.
		m_lastTime = Time.time;
		m_tgtWaypoint = Random.Range(0, 2) == 0 ? StartWaypoint : EndWaypoint;
		Platform.transform.position = Vector3.Lerp(StartWaypoint.transform.position, EndWaypoint.transform.position, Random.Range(0f, 1f));
		// Speed 1 becomes anything from 0.5 to 1.5.
		Speed = Speed + Random.Range(-0.5f, 0.5f);
	}

	// Update is called once per frame
	void Update () {
		float elapsedTime = Time.time - m_lastTime;
		if (elapsedTime >= DelayTime) {
			Platform.transform.position = Vector3.MoveTowards (Platform.transform.position, m_tgtWaypoint.transform.position, Speed * Time.deltaTime);
			// A squared distance under 0.01 means within 0.1 units, so the target swaps and the
			// wait restarts.
			if ((m_tgtWaypoint.transform.position - Platform.transform.position).sqrMagnitude < 0.01) {
				m_tgtWaypoint = (m_tgtWaypoint == StartWaypoint) ? EndWaypoint : StartWaypoint;
				m_lastTime = Time.time;
			}
		}
	}
}
