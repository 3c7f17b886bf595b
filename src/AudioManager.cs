/*
 * Limits sounds playing at once: CanPlay refuses when the count is exactly 9 and otherwise claims
 * a slot, and HasPlayed releases one.
 */
using UnityEngine;
 
[System.Serializable]
public class AudioManager : MonoBehaviour {
	
	public int ConcurrentAudio;


	public virtual bool CanPlay()
	{
		if(ConcurrentAudio == 9){
			return false; 
		}
		else{
			ConcurrentAudio++;
			return true; } 
	}
	
	public virtual void  HasPlayed(){
	
		ConcurrentAudio--;
	}
	
	public virtual void Main() {}
}
