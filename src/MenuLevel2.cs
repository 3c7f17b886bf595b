/*
 * Stores 1 under NewLevel2Save at scene start, which unlocks the level 2 button.
 */
using UnityEngine;

public class MenuLevel2 : MonoBehaviour {

	void Start () {
		
		PlayerPrefs.SetInt ("NewLevel2Save", 1);

	}
}
