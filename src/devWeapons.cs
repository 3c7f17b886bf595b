/*
 * Treats each child as a weapon and keeps only the selected one active. Holding Fire1 broadcasts
 * Fire every frame, and keys 1 to 3 select children 0 to 2.
 */
using UnityEngine;

[System.Serializable]
public class devWeapons : MonoBehaviour {


	public virtual void Start () {
		SelectWeapon(0); // start with weapon 0
	}
	
	public virtual void Update () {
		if(Input.GetButton("Fire1"))
		BroadcastMessage("Fire");
		// weapon switching
		if(Input.GetKeyDown("1"))
			SelectWeapon(0);
		if(Input.GetKeyDown("2"))
			SelectWeapon(1);
		if(Input.GetKeyDown("3"))
			SelectWeapon(2);
	}
	
	public virtual void SelectWeapon (int index) {
	// activate selected weapon, deactivate the rest
		for (int i=0;i<transform.childCount;i++)	{
			// An index with no matching child leaves every weapon deactivated.
			if (i == index)
				transform.GetChild(i).gameObject.SetActiveRecursively(true);
			else
				transform.GetChild(i).gameObject.SetActiveRecursively(false);
		}
	}

	public virtual void  Main (){}
}
