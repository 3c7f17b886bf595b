/*
 * One second after the scene starts, this loads the LoadLevel3 scene.
 */
using UnityEngine;
using System.Collections;

public class Intro2 : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		
		Application.LoadLevel ("LoadLevel3");
		
	}
}
