/*
 * Ten seconds after the scene starts, this loads the MainMenu scene.
 */
using UnityEngine;
using System.Collections;

public class GameOver : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (10);
		
		Application.LoadLevel ("MainMenu");
		
	}
}
