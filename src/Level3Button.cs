/*
 * Turns gray while hovered. Once NewLevel3Save is 1, it hides Level3Locked and lets a click load
 * LoadLevel3.
 */
using UnityEngine;

public class Level3Button : MonoBehaviour {

	void Start () {
		
		// A key that was never set reads as 0, so the button stays locked.
		if (PlayerPrefs.GetInt ("NewLevel3Save") == 1)
			GameObject.Find("Level3Locked").renderer.enabled = false;
		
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
		
		if (PlayerPrefs.GetInt ("NewLevel3Save") == 1)
		Application.LoadLevel ("LoadLevel3");
		
	}
	
}
