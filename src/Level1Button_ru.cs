using UnityEngine;

public class Level1Button_ru : MonoBehaviour {

	/// <summary>
	/// Clicking loads the LevelIntro_ru scene.
	/// </summary>
	void OnMouseUp () {
		
		Application.LoadLevel ("LevelIntro_ru");
		
	}
}
