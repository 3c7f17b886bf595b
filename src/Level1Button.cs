/*
 * Releasing the mouse over this object loads the LevelIntro scene.
 */
using System;

[Serializable]
public class Level1Button : UnityEngine.MonoBehaviour
{
    public virtual void OnMouseUp()
    {
        UnityEngine.Application.LoadLevel("LevelIntro");
    }
}
