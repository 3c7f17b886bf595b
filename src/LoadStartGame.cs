/*
 * Releasing the mouse over this object's collider loads the SelectLevel scene.
 */
using UnityEngine;

public class LoadStartGame : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("SelectLevel");
		
	}
}
