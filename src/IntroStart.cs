/*
 * Twelve seconds after the scene starts, this loads the LoadLevel1 scene.
 */
using UnityEngine;
using System.Collections;

public class IntroStart : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (12);
		
		Application.LoadLevel ("LoadLevel1");
		
	}
}
