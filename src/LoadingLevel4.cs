using UnityEngine;

public class LoadingLevel4 : MonoBehaviour {
	
	/// <summary>
	/// Clicking goes to the level 4 loading screen.
	/// </summary>
	void OnMouseUp () {
		
		Application.LoadLevel ("LoadLevel4");
		
	}
}
