/*
 * Full-screen GUITexture mask, switched on and off through the static sost_Maska_New.
 */
using UnityEngine;

public class maskaZatenen : MonoBehaviour
{
	public static bool sost_Maska_New = false;

	private bool sost_Maska_Tek = false;

	private float screenW;

	private float screenH;

	private float koefW;

	private float koefH;
	public virtual void Start()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		// Scaled to an 800 by 480 layout: at 1600 by 960 both factors are 2, giving an inset of
		// -800, -480, 1600, 960.
		koefW = screenW / 800;
		koefH = screenH / 480;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-400 * koefW, -240 * koefH, 800 * koefW, 480 * koefH);
	}

	public virtual void Update()
	{
		// Enabled is written only when the requested state changes.
		if (sost_Maska_New != sost_Maska_Tek)
		{
			gameObject.GetComponent<GUITexture>().enabled = sost_Maska_New;
			sost_Maska_Tek = sost_Maska_New;
		}
	}
}
