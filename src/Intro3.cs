/*
 * One second after the scene starts, this loads the LoadLevel4 scene.
 */
using UnityEngine;
using System.Collections;

public class Intro3 : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		
		Application.LoadLevel ("LoadLevel4");
		
	}
}
