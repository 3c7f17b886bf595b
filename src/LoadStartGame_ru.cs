/*
 * Releasing the mouse over this object's collider loads the SelectLevel_ru scene.
 */
using UnityEngine;

public class LoadStartGame_ru : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("SelectLevel_ru");
		
	}
}
