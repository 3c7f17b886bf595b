using UnityEngine;

public class LoadingLevel4 : MonoBehaviour {
	
	/// <summary>
	/// Clicking loads the scene named LoadingLevel4.
	/// </summary>
	void OnMouseUp () {
		
		Application.LoadLevel ("LoadingLevel4");
		
	}
}
