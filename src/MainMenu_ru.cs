using UnityEngine;
using PixelCrushers.DialogueSystem;

public class MainMenu_ru : MonoBehaviour {

	void OnMouseUp () {
		
		// Switches only the Dialogue System language to Russian; the scene name stays the same.
		Localization.Language = "ru";
		Application.LoadLevel ("MainMenu");
		
		}
}
