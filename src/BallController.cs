using UnityEngine;

[System.Serializable]
public class BallController : MonoBehaviour {

	public int rotationSpeed = 100; // Default Rotation Speed of the Ball
	public int jumpHeight; // Default Jump Height of the Ball
	private bool isFalling = false; // is the ball falling
	

	public virtual void Update () { // For every frame
		// Ball motion code
		float torque = Input.GetAxis("Horizontal") * rotationSpeed ;// Rather than dealing with time, we will set a speed variable using the Horizontal Axis [A,D] & [Left: ←, Right: →]
		// Scaling by frame time keeps the roll rate roughly the same whether the game runs at 30
		// or 120 frames per second.
		torque *= Time.deltaTime;// Physics are dependent on system speed so we adjust our torque using that 
		// (Current Rigidbody).addRelativeTorque( X,  Y,  Z)) -- Torque creates a force to make an object rotate
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.back * torque);


		if(Input.GetKeyDown (KeyCode.W)) { // When W is pressed IRL
			if( !isFalling) { // This will prevent multi-jumping from the ball
				Vector3 velocity = GetComponent<Rigidbody>().velocity;
				// This sets the upward speed directly rather than adding to it, so a jump gives
				// the same lift however fast the ball was falling.
				velocity.y = jumpHeight; // Tapping the W key will provide a single jump
				GetComponent<Rigidbody>().velocity = velocity;
			}
		}

	}

	public virtual void FixedUpdate () { // Every physics step, before OnCollisionStay
		isFalling = true; // Assume the ball is falling until it touches a platform again (see OnCollisionStay)
	}

	public virtual void OnCollisionStay () { // As long as the ball is on a platform:
		isFalling = false; // Ball is not falling -- stops the ball from multi-jumping (see Update)
	}

}
