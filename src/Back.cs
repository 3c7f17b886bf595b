/*
 * Releasing the mouse over this object's collider loads the MainMenu scene.
 */
using UnityEngine;

public class Back : MonoBehaviour {
	
	void OnMouseUp () {

	Application.LoadLevel ("MainMenu");

	}
}
