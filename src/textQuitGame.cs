using UnityEngine;
public class textQuitGame : MonoBehaviour
{
	public static bool sost_Knopki_New;
	private bool sost_Knopki_Tek;
	private float screenW;
	private float koefW;
	static textQuitGame()
	{
		sost_Knopki_New = false;
	}
	public virtual void Start()
	{
		screenW = (float)Screen.width;
		koefW = screenW / (float)800;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect((float)-178 * koefW, (float)-25 * koefW, (float)356 * koefW, (float)50 * koefW);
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
