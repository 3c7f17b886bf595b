/*
 * A click on this collider sets the global quality level to Fastest.
 */
using UnityEngine;

public class Fastest : MonoBehaviour {
	
	void OnMouseUp () {
		
		QualitySettings.currentLevel = QualityLevel.Fastest;
		
	}
}
