/*
 * On spawn, pushes each rigidbody within explosionRadius away, plays this object's sound, and
 * sends ApplyDamage scaled by distance. It then emits particles for half a second and destroys
 * itself explosionTime after that.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class crateExplosion : MonoBehaviour {
	
	public float explosionRadius = 5.0f;
	public float explosionPower = 10.0f;
	public float explosionDamage = 100.0f;
	
	public AudioClip AudioSource;
	
	public float explosionTime = 1.0f;


	public virtual IEnumerator Start() {
		var explosionPosition = transform.position;
		var colliders = Physics.OverlapSphere (explosionPosition, explosionRadius);
		foreach (Collider hit in colliders) {
			if (!hit)
				continue;

			if (hit.rigidbody)
			{
				hit.rigidbody.AddExplosionForce(explosionPower, explosionPosition, explosionRadius, 3.0f);
				audio.Play();
				
				var closestPoint = hit.rigidbody.ClosestPointOnBounds(explosionPosition);
				var distance = Vector3.Distance(closestPoint, explosionPosition);
				
				// Damage falls linearly with distance from the body's nearest bounds point. With
				// radius 5 and 100 damage, a body 2 units away gets (1 - 0.4) * 100 = 60, and one
				// at the rim or beyond gets 0.
				var damage = 1.0f - Mathf.Clamp01(distance / explosionRadius);
				
				damage *= explosionDamage;
				
				hit.rigidbody.SendMessageUpwards("ApplyDamage",damage,SendMessageOptions.DontRequireReceiver);
			}
		}
	
	var emitter = (ParticleEmitter)GetComponent (typeof(ParticleEmitter));
	if (emitter)
		{
		emitter.emit = true;
		yield return new WaitForSeconds (.5f);
		emitter.emit = false;
		}
	
	// get rid of the explosion itself after a while
	Destroy (gameObject, explosionTime);
	}

	public virtual void  Main (){}
}
