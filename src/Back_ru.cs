/*
 * Releasing the mouse over this object's collider loads the MainMenu_ru scene.
 */
using UnityEngine;

public class Back_ru : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("MainMenu_ru");
		
	}
}
