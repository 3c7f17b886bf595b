/*
 * Releasing the mouse over this object's collider loads the LevelIntro_ru scene.
 */
using UnityEngine;

public class LoadingLevel1_ru : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("LevelIntro_ru");
		
	}
}
