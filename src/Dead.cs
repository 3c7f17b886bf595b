/*
 * Seven seconds after the scene starts, this loads the SelectLevel scene.
 */
using UnityEngine;
using System.Collections;

public class Dead : MonoBehaviour {

	IEnumerator Start () {
		
		yield return new WaitForSeconds (7);
		
		Application.LoadLevel ("SelectLevel");
		
	}
}
