using UnityEngine;
using System.Collections;

public class WinLevel_ru : MonoBehaviour {
	
	public Transform player;
	public Transform playerTarget;
	bool reached;
	
	void Update() {
		// Within 6 units of the player, fade out and load Win_ru, once.
		if (!reached && Vector3.Distance (transform.position, player.position) < 6) {
			reached = true;
			StartCoroutine (dead ());
		}
		
		
	}
	
	public IEnumerator dead(){
		
		// Fades out at speed 0.2 and gives the fade 4 seconds before switching.
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.2f;
		yield return new WaitForSeconds (4);
		
		Application.LoadLevel ("Win_ru");
		
	}
	
}
