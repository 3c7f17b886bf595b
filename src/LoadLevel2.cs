/*
 * After three seconds, this requests Level2 and then sets the Dialogue System Lua variables
 * Machinegun to 1 and Machinegun_Units and MachinegunBullet to 30.
 */
using UnityEngine;
using System.Collections;

public class LoadLevel2 : MonoBehaviour {
	
	IEnumerator Start () {
		
		yield return new WaitForSeconds (3);
		
		Application.LoadLevel ("Level2");
		PixelCrushers.DialogueSystem.DialogueLua.SetVariable("Machinegun", 1);
		PixelCrushers.DialogueSystem.DialogueLua.SetVariable("Machinegun_Units", 30);
		PixelCrushers.DialogueSystem.DialogueLua.SetVariable("MachinegunBullet", 30);

	}
}
