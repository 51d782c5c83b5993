using UnityEngine;
public class textKuplen : MonoBehaviour
{
	public static bool sost_Text_New;
	private bool sost_Text_Tek;
	private float screenW;
	private float koefW;
	static textKuplen()
	{
		sost_Text_New = false;
	}
	public virtual void Start()
	{
		screenW = (float)Screen.width;
		koefW = screenW / (float)800;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect((float)-256 * koefW, (float)-17 * koefW, (float)512 * koefW, (float)34 * koefW);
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
