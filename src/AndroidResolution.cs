/*
 * At startup, requests a full-screen resolution chosen from the display's current size, which is
 * matched as a "WxH" string.
 */
using UnityEngine;



[System.Serializable]
public class AndroidResolution : MonoBehaviour{
	
	public object rez;
	// Use this for initialization
	public virtual void Start () {
	rez = Screen.currentResolution.width + "x" + Screen.currentResolution.height;
	
	// A 2048x1536 display is scaled down to 1152x864, while the other listed sizes keep their own
	// size at 30 Hz. Any unlisted size gets 1280x720 with no refresh rate given.
	if(object.Equals(rez, "2048x1536")){
		Screen.SetResolution(1152, 864, true, 30);
	}
	
	else if(object.Equals(rez, "1136x640")){
		Screen.SetResolution(1136, 640, true, 30);
	}

	else if(object.Equals(rez, "1024x768")){
		Screen.SetResolution(1024, 768, true, 30);
	}
	
	else if(object.Equals(rez, "960x640")){
		Screen.SetResolution(960, 640, true, 30);
	}
	
	else if(object.Equals(rez, "480x320")){
		Screen.SetResolution(480, 320, true, 30);
	}
	
	else
	{
	Screen.SetResolution(1280, 720, true);
	}
			
	}
}
