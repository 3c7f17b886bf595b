/*
 * Releasing the mouse over this object's collider loads the LoadLevel3 scene.
 */
using UnityEngine;

public class LoadingLevel3 : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("LoadLevel3");
		
	}
}
