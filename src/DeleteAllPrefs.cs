/*
 * Clears every saved PlayerPrefs key when this object starts.
 */
using UnityEngine;

[System.Serializable]
public class DeleteAllPrefs: MonoBehaviour { 
	
	public string Attention = "";
	
	public virtual void Start () {
		PlayerPrefs.DeleteAll();
	}
	
	public virtual void Main() {}
}
