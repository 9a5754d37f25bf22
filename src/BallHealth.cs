using UnityEngine;

[System.Serializable]
public class BallHealth : MonoBehaviour {

	public int maxFallDistance = -10;
	

	public virtual void Update () { // Every frame: 
		// The check uses world height, so with the default of -10 the reset happens once the ball
		// drops to y = -10 or lower.
		if (transform.position.y <= maxFallDistance) { // This pertains to the ball: If the ball's height is less than or equal to the max fall distance
			Application.LoadLevel("level01"); // The scene will be reset to level01
		}
	}
}
