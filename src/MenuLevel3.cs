/*
 * Stores 1 under NewLevel3Save at scene start, which unlocks the level 3 buttons.
 */
using UnityEngine;

public class MenuLevel3 : MonoBehaviour {
	
	void Start () {
		
		PlayerPrefs.SetInt ("NewLevel3Save", 1);

		}
}
