/*
 * Releasing the mouse over this object's collider loads the LoadLevel2 scene.
 */
using UnityEngine;

public class LoadingLevel2 : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("LoadLevel2");
		
	}
}
