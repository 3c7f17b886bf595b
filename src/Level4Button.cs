/*
 * Turns gray while hovered. Once NewLevel4Save is 1, it hides Level4Locked and lets a click load
 * LoadLevel4.
 */
using UnityEngine;

public class Level4Button : MonoBehaviour {

	void Start () {
		
		// A key that was never set reads as 0, so the button stays locked.
		if (PlayerPrefs.GetInt ("NewLevel4Save") == 1)
			GameObject.Find("Level4Locked").renderer.enabled = false;
		
	}
	
	void OnMouseEnter () {
		
		renderer.material.color = Color.gray;
		
	}
	
	void RestoreWhite () {
		
		renderer.material.color = Color.white;
		
	}
	
	void OnMouseExit () {
		
		RestoreWhite ();
		
	}
	
	void OnMouseUp () {
		
		if (PlayerPrefs.GetInt ("NewLevel4Save") == 1)
		Application.LoadLevel ("LoadLevel4");
		
	}
	
}
