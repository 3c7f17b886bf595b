/*
 * Releasing the mouse over this object's collider loads the LevelIntro scene.
 */
using UnityEngine;

public class LoadingLevel1 : MonoBehaviour {

	void OnMouseUp () {
		
		Application.LoadLevel ("LevelIntro");
		
	}
}
