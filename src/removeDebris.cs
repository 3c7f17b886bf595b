/*
 * Lowers the target's alpha by deltaTime/fadeDuration each frame, so a fully opaque target fades
 * out in 10 seconds by default. Each frame also requests this object's destruction after 10
 * seconds.
 */
using UnityEngine;
 
[System.Serializable]
public class removeDebris : MonoBehaviour {
	
	public GameObject target;
	public int fadeDuration = 10;


	public virtual void Update(){
	
	Color color = target.renderer.material.color;
	color.a -= Time.deltaTime / fadeDuration;
	target.renderer.material.color = color;
	
	Destroy(gameObject, 10);
	}
	
	public virtual void Main() {}
}
