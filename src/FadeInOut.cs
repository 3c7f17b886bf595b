using UnityEngine;

public class FadeInOut : MonoBehaviour {

	// -1 fades the screen in, 1 fades it out.
	public static int fadeDir = -1;
	public static float fadeSpeed = 0.2f;

	/// <summary>
	/// Moves the alpha of the screen overlay that this sits on, held between 0 and 1.
	/// </summary>
	void Update () {

		Color color = renderer.material.color;
		color.a = Mathf.Clamp01 (color.a + fadeDir * fadeSpeed * Time.deltaTime);
		renderer.material.color = color;

	}
}
