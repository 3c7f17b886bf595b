/*
 * Seven seconds after the scene starts, this loads the SelectLevel_ru scene.
 */
using UnityEngine;
using System.Collections;

public class Dead_ru : MonoBehaviour {

	IEnumerator Start () {
		
		yield return new WaitForSeconds (7);
		
		Application.LoadLevel ("SelectLevel_ru");
		
	}
}
