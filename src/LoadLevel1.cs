/*
 * Three seconds after the scene starts, this loads the Level1 scene.
 */
using UnityEngine;
using System.Collections;

public class LoadLevel1 : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (3);
		
		Application.LoadLevel ("Level1");
		
	}
}
