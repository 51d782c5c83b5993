/*
 * When this object is clicked and dvijPlayer.playerPosition is 1, opens a store developer page.
 */
using UnityEngine;

public class Banner2 : MonoBehaviour {
    public virtual void OnMouseDown()
    {
        if (dvijPlayer.playerPosition == 1)
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Demo+Author");
        }
    }
}
