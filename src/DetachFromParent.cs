using UnityEngine;

/// <summary>
/// The parent setter keeps the world position, so the object stays put but stops following its
/// former parent.
/// </summary>
public class DetachFromParent : MonoBehaviour {

	// Use this for initialization
	void Start () {
		transform.parent = null;
	}
}
