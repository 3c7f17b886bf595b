using UnityEngine;

[System.Serializable]
[RequireComponent (typeof (Rigidbody))]
public class Projectile : MonoBehaviour {
	public GameObject explosion;
	public float timeOut = 3.0f;


	public virtual void  Start (){
		// Cleans up the projectile even if it never hits anything.
		Invoke("Rubbish", timeOut);
	}

	public virtual void OnCollisionEnter (Collision collision) {
		var contact = collision.contacts[0];
		// Only the first contact orients the explosion; its up axis follows the surface normal.
		var rotation = Quaternion.FromToRotation(Vector3.up, contact.normal);
		Instantiate(explosion, contact.point, rotation);
		Rubbish();
	}
	
	public virtual void Rubbish(){
		// detach the particle trail so that it doesn't get cut off, then destroy this bullet.
		var emitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
		if (emitter)
			emitter.emit = false;
		transform.DetachChildren ();
		Destroy (gameObject);
	}
	
	public virtual void Main() {}
}
