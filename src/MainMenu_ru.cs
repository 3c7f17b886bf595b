using UnityEngine;
using PixelCrushers.DialogueSystem;

public class MainMenu_ru : MonoBehaviour {

	void OnMouseUp () {
		
		// Switches the Dialogue System language to Russian and opens the Russian menu.
		Localization.Language = "ru";
		Application.LoadLevel ("MainMenu_ru");
		
		}
}
