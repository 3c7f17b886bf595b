/*
 * Waits one second after starting, then loads the SelectLanguage scene.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class i : MonoBehaviour {
	
	public virtual IEnumerator Start () {
		
		yield return new WaitForSeconds (1);
		Application.LoadLevel("SelectLanguage");
		
	}
	
	public virtual void Main() {}
}
