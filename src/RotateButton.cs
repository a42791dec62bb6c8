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

		// Each button press turns the object 90 degrees once.
		if (_rotateHeaterOn == true) {

			transform.Rotate(new Vector3(0, 0, -90) );
			_rotateHeaterOn = false;

		}

		if (_rotateHeaterOff == true) {

			transform.Rotate(new Vector3(0, 0, 90) );
			_rotateHeaterOff = false;
		}


	}

	public void HeaterOn () {

		_rotateHeaterOn = true;
	}

	public void HeaterOff () {

		_rotateHeaterOff = true;
	}


}
