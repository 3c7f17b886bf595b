/*
 * One second after the scene starts, this loads the LoadLevel3_ru scene.
 */
using UnityEngine;
using System.Collections;

public class Intro2_ru : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		
		Application.LoadLevel ("LoadLevel3_ru");
		
	}
}
