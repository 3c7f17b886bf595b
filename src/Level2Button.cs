/*
 * Scene button gated by the NewLevel2Save preference: when it equals 1, Start hides the
 * Level2Locked object and a click loads LoadLevel2. Hovering tints it gray until the mouse exits.
 */
using System;

[Serializable]
public class Level2Button : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
        if (UnityEngine.PlayerPrefs.GetInt("NewLevel2Save") == 1) UnityEngine.GameObject.Find("Level2Locked").renderer.enabled = false;
    }

    public virtual void OnMouseEnter()
    {
        this.renderer.material.color = UnityEngine.Color.gray;
    }

    public virtual void RestoreWhite()
    {
        this.renderer.material.color = UnityEngine.Color.white;
    }

    public virtual void OnMouseExit()
    {
        this.RestoreWhite();
    }

    public virtual void OnMouseUp()
    {
        // Any other saved value, including an unset key, ignores the click.
        if (UnityEngine.PlayerPrefs.GetInt("NewLevel2Save") == 1) UnityEngine.Application.LoadLevel("LoadLevel2");
    }
}
