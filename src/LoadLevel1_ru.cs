/*
 * Three seconds after the scene starts, this loads the Level1_ru scene.
 */
using UnityEngine;
using System.Collections;

public class LoadLevel1_ru : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (3);
		
		Application.LoadLevel ("Level1_ru");
		
	}
}
