using UnityEngine;

[System.Serializable]
public class Pause : MonoBehaviour {
	
	public AudioClip slowOut;
	public AudioClip slowIn;
	
	public virtual void Update(){
	
		if(Input.GetKey("escape")){
			Application.Quit();
		}
		
		if(Input.GetKeyDown("x")){
			Time.timeScale = 0;
			audio.PlayOneShot(slowIn);
		}
		if(Input.GetKeyUp("x")){
			Time.timeScale = 1;
			audio.PlayOneShot(slowOut);
		}
		
		// Runs every frame, so sources created later also take the current time scale as pitch;
		// this object's own source keeps its pitch so that slowIn is heard while time stands still.
		AudioSource[] audios = (AudioSource[])FindObjectsOfType(typeof(AudioSource));
		foreach (AudioSource source in audios)
			if (source != audio)
				source.pitch = Time.timeScale;
	}
	
	
	public virtual void Main() {}
}
