/*
 * Destroys a crate and spawns its wreck after enough damage, taken either from hard collisions or
 * from ApplyDamage messages. Both paths schedule DelayedDetonate, which broadcasts Detonate to
 * this object and its children.
 */
using UnityEngine;
 
[System.Serializable]
public class CrateDamageHandler : MonoBehaviour {
	
	public float hitPoints = 100.0f;
	public float detonationDelay;
	public GameObject deadReplacement;
	
	public int damage = 10;
	public bool impactDamage;
	
	public virtual void OnCollisionEnter (Collision collision) {
		if(collision.relativeVelocity.magnitude > 4)
		{
		impactDamage = true;
		}
		
		// A collision faster than 4 units per second costs damage, 10 by default. A crate starting
		// at 100 hit points reaches 10 on its ninth such hit and is then scheduled to detonate.
		if(impactDamage)
		hitPoints = hitPoints - damage;
		
		if(hitPoints <= 10)
		{
		Invoke("DelayedDetonate", detonationDelay);
		}
		else
			impactDamage = false;
	}
	
	public virtual void ApplyDamage(float damage)
	{
		// we already have less than 0 hitpoints, maybe we got killed already?
		if (hitPoints<=0.0f)	return;
		
		hitPoints -= damage;
		if (hitPoints<=0.0f)
		{
			var emitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
			if (emitter)
				emitter.emit = true;
			Invoke("DelayedDetonate", detonationDelay);

		}
	}
	
	public virtual void DelayedDetonate(){
		BroadcastMessage("Detonate");
	}
	
	public virtual void Detonate()
	{
		// destroy the rest of this object
		Destroy(gameObject);
		// instantiate the damaged mesh / wreck
		if (deadReplacement)
		{
			Instantiate(deadReplacement, transform.position, transform.rotation);
		}
	}
	
	public virtual void Main() {}
}
