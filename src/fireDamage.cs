using UnityEngine;

[System.Serializable]
public class fireDamage : MonoBehaviour {
	

	public virtual void  OnTriggerEnter (Collider other){
	// Checks this object's own tag, not the colliding object's tag.
	if(gameObject.tag == ("crate"))
		Destroy(other.gameObject);
	}

	public virtual void  Main (){}
}
