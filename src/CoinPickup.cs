using UnityEngine;

[System.Serializable]
public class CoinPickup : MonoBehaviour {

	
	
	public virtual void OnTriggerEnter ( Collider info  ) {
		
		// The tag comparison is case sensitive, so the ball must be tagged exactly "Player".
		if (info.tag == "Player") { // Collider tag "Player" Originally tag player for some reason, so don't change that to lowercase or you'll break it
			
			Debug.Log("Add coin counter here");
			// This removes only the coin's own GameObject. Nothing is counted yet.
			Destroy(gameObject); // Destroys the coin
		}
		
	}
}
