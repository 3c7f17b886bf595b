/*
 * Releasing the mouse over this object's collider loads the Options scene.
 */
using UnityEngine;

public class LoadOptions : MonoBehaviour {

	void OnMouseUp () {
	
		Application.LoadLevel ("Options");
	
		}
}
