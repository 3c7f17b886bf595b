/*
 * A click on this collider sets the global quality level to Fantastic.
 */
using UnityEngine;

public class Fantastic : MonoBehaviour {
	
	void OnMouseUp () {
		
		QualitySettings.currentLevel = QualityLevel.Fantastic;
		
	}
}
