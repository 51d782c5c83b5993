/*
 * Shows or hides a GUITexture, sized for an 800-pixel-wide layout, whenever the static
 * sost_Text_New differs from the last state it applied.
 */
using UnityEngine;
public class textKuplen : MonoBehaviour
{
	public static bool sost_Text_New;
	private bool sost_Text_Tek;
	private float screenW;
	private float koefW;
	public virtual void Start()
	{
		screenW = Screen.width;
		koefW = screenW / 800;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-256 * koefW, -17 * koefW, 512 * koefW, 34 * koefW);
	}
	public virtual void Update()
	{
		if (sost_Text_New != sost_Text_Tek)
		{
			gameObject.GetComponent<GUITexture>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
	}
}
