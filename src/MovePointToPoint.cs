/*
 * Moves Platform back and forth between StartPosition and EndPosition in local space, easing into
 * each end and turning round once it is within 0.1 units.
 */
using UnityEngine;

public class MovePointToPoint : MonoBehaviour {
	public Transform Platform;
	public Vector3 StartPosition;
	public Vector3 EndPosition = new Vector3(0, 5, 0);
	public float Speed = 15f;
	bool Ending;
	void Update () {
		// With Speed 15 at 60 fps the Lerp factor is 0.25, so each frame closes a quarter of the
		// remaining gap; below 15 fps the factor reaches 1 and the platform jumps straight to the
		// target.
		if(Vector3.Distance(Platform.transform.localPosition, EndPosition) <= 0.1f){
			Ending = true;
		}
		if(Vector3.Distance(Platform.transform.localPosition, StartPosition) <= 0.1f){
			Ending = false;
		}
		if(Ending){
			Platform.localPosition = Vector3.Lerp(Platform.localPosition, StartPosition, Speed * Time.deltaTime);
		}
		else{
			Platform.localPosition = Vector3.Lerp(Platform.localPosition, EndPosition, Speed * Time.deltaTime);
		}		
	}

	void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.green;
        Gizmos.DrawWireSphere(transform.position + StartPosition, 0.5f);
        Gizmos.DrawWireSphere(transform.position + EndPosition, 0.5f);
    }
}
