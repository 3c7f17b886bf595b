/*
 * Culls layer 8 beyond 4000 units, while zero entries leave the other layers at the camera's far
 * clip plane.
 */
using UnityEngine;
 
[System.Serializable]
public class RenderDistance : MonoBehaviour {
	public virtual void Start () {
		  var distances = new float[32];
             distances[8] = 4000; // 8 = Layer for far background.
             camera.layerCullDistances = distances;
	}
	
	public virtual void  Update (){
	}

	public virtual void  Main (){}
}
