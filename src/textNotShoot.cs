/*
 * Mirrors joyCentr.navedenie onto the GUITexture's enabled state, writing only on change. Width
 * scales by Screen.width/800 and height by Screen.height/480, so the shape follows the screen's
 * aspect.
 */
using UnityEngine;
public class textNotShoot : MonoBehaviour
{
	private bool sost_Object_Tek;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;
	public virtual void Start()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		koefW = screenW / 800;
		koefH = screenH / 480;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-98 * koefW, -18 * koefH, 197 * koefW, 36 * koefH);
	}
	public virtual void Update()
	{
		if (joyCentr.navedenie != sost_Object_Tek)
		{
			gameObject.GetComponent<GUITexture>().enabled = joyCentr.navedenie;
			sost_Object_Tek = joyCentr.navedenie;
		}
	}
}
