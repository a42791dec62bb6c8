/*
 * On Awake, spawns the player prefab at this spawner's position and rotation.
 */
using UnityEngine;

public class SpawnPlayer_Mobile : MonoBehaviour {

	public GameObject playerObject;

	void Awake(){
		Instantiate(playerObject, transform.position, transform.rotation); 
	}
	
	void Update () {
	
	}
}
