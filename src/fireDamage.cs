/*
 * Destroys any object tagged "crate" that enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class fireDamage : MonoBehaviour {
	

	public virtual void  OnTriggerEnter (Collider other){
	if(other.gameObject.tag == ("crate"))
		Destroy(other.gameObject);
	}

	public virtual void  Main (){}
}
