/*
 * A click sets the Dialogue System language to "en" and then loads MainMenu.
 */
using UnityEngine;
using PixelCrushers.DialogueSystem;

public class MainMenu : MonoBehaviour {

	void OnMouseUp () {

		Localization.Language = "en";
		Application.LoadLevel ("MainMenu");

		}
}
