/*
 * Turns gray while hovered. Once NewLevel2Save is 1, it hides Level2Locked and lets a click load
 * LoadLevel2_ru.
 */
using UnityEngine;

public class Level2Button_ru : MonoBehaviour {

	void Start () {
		
		// A key that was never set reads as 0, so the button stays locked.
		if (PlayerPrefs.GetInt ("NewLevel2Save") == 1)
			GameObject.Find("Level2Locked").renderer.enabled = false;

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
		
		if (PlayerPrefs.GetInt ("NewLevel2Save") == 1) 
		Application.LoadLevel ("LoadLevel2_ru");
		
		}


	}
