/*
 * Twelve seconds after the scene starts, this loads the LoadLevel1_ru scene.
 */
using UnityEngine;
using System.Collections;

public class IntroStart_ru : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (12);
		
		Application.LoadLevel ("LoadLevel1_ru");
		
	}
}
