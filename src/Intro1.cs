/*
 * One second after the scene starts, this loads the LoadLevel2 scene.
 */
using UnityEngine;
using System.Collections;

public class Intro1 : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		
		Application.LoadLevel ("LoadLevel2");
		
	}
}
