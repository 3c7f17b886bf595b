/*
 * Each frame scrolls and stretches the material's _Interlace texture, and on random frames resets
 * the light intensity and scales the _TintColor saved at Start.
 */
using UnityEngine;

public class Flickeringlight : MonoBehaviour {
	public float scrollSpeed = 0.1f;
	public float flickerIntensity = 0.2f;
	
	private Color initialColor;
	private float flicker;
	
	void Start() {
		initialColor = renderer.material.GetColor("_TintColor");
		}

	void Update() {
		
		float offset = Time.time * scrollSpeed;
		renderer.material.SetTextureOffset ("_Interlace", new Vector2 (0,offset));
		
		
		// The sine term stays between -0.2 and 0.2, so the Y scale swings between 1.4 and 1.8.
		float scaleY = Mathf.Sin (Time.time) * 0.2f;
		renderer.material.SetTextureScale ("_Interlace", new Vector2 (2, scaleY+1.6f));
		
		// About 30% of frames pick a new flicker between flickerIntensity and 1 +
		// flickerIntensity, so 0.2 to 1.2 by default.
		if (Random.value >= 0.7f) {
			flicker = Random.value+flickerIntensity;
			light.intensity = flicker;
			renderer.material.SetColor ("_TintColor", new Color(initialColor.r * flicker, initialColor.g * flicker, initialColor.b * flicker));
			}
		}
}
