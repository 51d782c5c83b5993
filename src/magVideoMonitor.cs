/*
 * A click opens a fixed web address through Application.OpenURL, but only while object_Active is
 * set and uprMagazin.object_Vibran shows that no shop item is selected.
 */
using UnityEngine;

public class magVideoMonitor : MonoBehaviour
{
	public AudioClip clickSound;

	public static bool object_Active = false;
	public virtual void Update()
	{
	}

	public virtual void OnMouseDown()
	{
		if (object_Active == true && !uprMagazin.object_Vibran)
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.crossbowshootingsim");
		}
	}
}
