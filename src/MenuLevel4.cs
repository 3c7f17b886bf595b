/*
 * Stores 1 under NewLevel4Save at scene start, which unlocks the level 4 button.
 */
using UnityEngine;

public class MenuLevel4 : MonoBehaviour {
	
	void Start () {
		
		PlayerPrefs.SetInt ("NewLevel4Save", 1);
	
		}
}
