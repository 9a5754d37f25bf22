using UnityEngine;

[System.Serializable]
public class CameraController : MonoBehaviour {

	public Transform target; // Define the camera's target
	public int distance = -5; // How far the camera is from the player (How much we are zoomed out)
	public float lift = 1.5f; // How high above the target the camera will be
	
	

	public virtual void Update () { // This will always activate every frame
		// The offset is in world space, so the camera does not turn with the ball. With the
		// defaults it sits 1.5 up and 5 back along Z.
		transform.position = target.position + new Vector3(0, lift, distance); // This moves the camera to the position we want it to be at: It will follow the target (the ball), keep it above the ball (at the lift height), and slightly behind it (at the set distance) 
		transform.LookAt (target); // This will stare at the target
	}
}
