/*
 * An empty component whose only member, Main, has no body.
 */
using UnityEngine;
 
[System.Serializable]
public class GUITestScript : MonoBehaviour {
	
	public virtual void  Main (){}
}
