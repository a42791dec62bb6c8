/*
 * Each frame, follows the player's x and z while keeping its own height.
 */
using UnityEngine;

public class FollowUniStorm : MonoBehaviour
{

	public Transform player;

	private void Update()
	{
        transform.position = new Vector3(player.position.x, transform.position.y, player.position.z);
    }
}
