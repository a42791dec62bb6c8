using UnityEngine;

public class PlayerAnimation : MonoBehaviour {


	Animation Elven_Idle;
	Animation Elven_walk;
	Animation Elven_Run;
	Animation Elven_jump_runing;




	public Animator Elredor3rdPlayerController;
	public Rigidbody rbody;


	private float inputH;
	private float inputV;
	private bool run;
	// Use this for initialization
	void Start () {
		
		Elredor3rdPlayerController = GetComponent<Animator> ();
		rbody = GetComponent<Rigidbody> ();
		run = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		inputH = Input.GetAxis ("Horizontal");
		inputV = Input.GetAxis ("Vertical");
		Elredor3rdPlayerController.SetFloat ("inputH",inputH);
		Elredor3rdPlayerController.SetFloat ("inputV",inputV);

		// At full input, forward is 50 units and sideways 20, each scaled by frame time. Backward
		// or zero forward input cancels sideways motion.
		float moveX = inputH * 20f * Time.deltaTime;
		float moveZ = inputV * 50f * Time.deltaTime;

		if (moveZ <= 0f){
			moveX = 0f;
		}else if (run){
			moveX *= 3f;
			moveZ *= 3f;
		}
		// Only the walking velocity is replaced each frame; y keeps what gravity gave it.
		rbody.velocity = new Vector3 (moveX,rbody.velocity.y,moveZ);


	}
}
