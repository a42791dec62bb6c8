using UnityEngine;

public class SpiderDeadMsgandCleanup : MonoBehaviour {

	public GameObject EnemySpiderEasyDead;

	public float destroyTimer;

	GameObject MiniMapCircle;

	// Use this for initialization
	void Start () {
		// Posts the kill message once on spawn. Needs an object named MiniMapCircle that carries
		// PlayerMsgManager.
		MiniMapCircle = GameObject.Find ("MiniMapCircle");
		MiniMapCircle.GetComponent<PlayerMsgManager> ().spiderdead ();
	}
	
	// Update is called once per frame
	void Update () {

		// Removes this object 30 seconds after it starts.
		destroyTimer += Time.deltaTime;
		if (destroyTimer >= 30) {

			Destroy (gameObject);

		}
	}
}
