/*
 * Releasing the mouse over this object's collider loads the SelectLanguage scene.
 */
using UnityEngine;

public class BackLanguage : MonoBehaviour {
	
	void OnMouseUp () {
		
		Application.LoadLevel ("SelectLanguage");
		
	}
}
