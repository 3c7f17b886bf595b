/*
 * A click on this collider sets the global quality level to Simple.
 */
using UnityEngine;

public class Simple : MonoBehaviour {
	
	void OnMouseUp () {
		
		QualitySettings.currentLevel = QualityLevel.Simple;
		
	}
}
