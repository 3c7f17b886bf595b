/*
 * Three seconds after the scene starts, this loads the Level4 scene.
 */
using UnityEngine;
using System.Collections;

public class LoadLevel4 : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (3);
		
		Application.LoadLevel ("Level4");
		
	}
}
