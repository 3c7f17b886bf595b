/*
 * Each frame, aims this object at the target and orbits it about the world up axis at 30 degrees
 * per second.
 */
using UnityEngine;
 
[System.Serializable]
public class CameraRotLabor : MonoBehaviour {
	
	public Transform selectTargetObject;
	
	public virtual void Update () {
	
		transform.LookAt(selectTargetObject);
		transform.RotateAround(selectTargetObject.position, Vector3.up, 30 * Time.deltaTime);
	
	}
	
	public virtual void Main() {}
}
