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
		screenW = (float)Screen.width;
		screenH = (float)Screen.height;
		koefW = screenW / (float)800;
		koefH = screenH / (float)480;
		// Width scales from 800 and height from 480 separately, so on a 1600 by 960 screen the 197
		// by 36 box becomes 394 by 72.
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect((float)-98 * koefW, (float)-18 * koefH, (float)197 * koefW, (float)36 * koefH);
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
