/*
 * A click on this collider sets the global quality level to Beautiful.
 */
using UnityEngine;

public class Beautiful : MonoBehaviour {
	
	void OnMouseUp () {
		
		QualitySettings.currentLevel = QualityLevel.Beautiful;
		
	}
}
