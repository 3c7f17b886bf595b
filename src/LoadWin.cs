/*
 * One second after the scene starts, this loads the Win scene.
 */
using UnityEngine;
using System.Collections;

public class LoadWin : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		
		Application.LoadLevel ("Win");
		
	}
}
