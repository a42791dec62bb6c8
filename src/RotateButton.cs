using UnityEngine;

public class RotateButton : MonoBehaviour {

	public bool _rotateHeaterOn = false;
	public bool _rotateHeaterOff = false;

	// Use this for initialization
	void Start () {

		// Starts turned 90 degrees about z.
		transform.Rotate(new Vector3(0, 0, 90) );

	}
	
	// Update is called once per frame
	void Update () {

		// A set flag stays set, so the object turns 90 degrees every frame. With both flags set,
		// the turns cancel.
		if (_rotateHeaterOn == true) {

			transform.Rotate(new Vector3(0, 0, -90) );

		}

		if (_rotateHeaterOff == true) {

			transform.Rotate(new Vector3(0, 0, 90) );
		}


	}

	public void HeaterOn () {

		_rotateHeaterOn = true;
	}

	public void HeaterOff () {

		_rotateHeaterOff = true;
	}


}
