using UnityEngine;

public class Restarter : MonoBehaviour {
	
	void OnTriggerEnter2D(Collider2D other)
	{
		// If the player has run into the trigger...
		if(other.tag == "Player")
		{
			// ... reload the level.
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
	
	
}
