/*
 * Releasing the mouse over this object's collider loads the Options_ru scene.
 */
using UnityEngine;

public class LoadOptions_ru : MonoBehaviour {
	
	void OnMouseUp () {
		
	Application.LoadLevel ("Options_ru");
		
	}
}
