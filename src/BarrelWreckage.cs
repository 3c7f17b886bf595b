using UnityEngine;
 
[System.Serializable]
public class BarrelWreckage : MonoBehaviour {
	
	public float hitPoints = 100.0f;
	public float detonationDelay;
	public GameObject deadReplacement;


	public virtual void ApplyDamage(float damage)
	{
		// we already have less than 0 hitpoints, maybe we got killed already?
		if (hitPoints<=0.0f)	return;
		
		hitPoints -= damage;
		// Only the hit that crosses zero starts the emitter and schedules detonation; the early
		// return keeps later hits from scheduling it again.
		if (hitPoints<=0.0f)
		{
			var emitter = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
			if (emitter)
				emitter.emit = true;
			Invoke("DelayedDetonate", detonationDelay);

		}
	}
	
	public virtual void DelayedDetonate(){
		// Sends Detonate to every component on this object and its children.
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
