/*
 * One second after the scene starts, this loads the LoadLevel2_ru scene.
 */
using UnityEngine;
using System.Collections;

public class Intro1_ru : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		
		Application.LoadLevel ("LoadLevel2_ru");
		
	}
}
