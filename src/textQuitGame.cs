/*
 * Toggles a GUITexture's visibility from the static sost_Knopki_New, applied only when it differs
 * from the cached sost_Knopki_Tek. Its size scales from an 800-pixel-wide layout.
 */
using UnityEngine;
public class textQuitGame : MonoBehaviour
{
	public static bool sost_Knopki_New;
	private bool sost_Knopki_Tek;
	private float screenW;
	private float koefW;
	public virtual void Start()
	{
		screenW = Screen.width;
		koefW = screenW / 800;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-178 * koefW, -25 * koefW, 356 * koefW, 50 * koefW);
	}
	public virtual void Update()
	{
		if (sost_Knopki_New != sost_Knopki_Tek)
		{
			gameObject.GetComponent<GUITexture>().enabled = sost_Knopki_New;
			sost_Knopki_Tek = sost_Knopki_New;
		}
	}
}
