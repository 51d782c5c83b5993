/*
 * Keeps a GUIText showing the entry of a six-value table that matches dataCentr.stoitPlechi,
 * scaled from an 800x480 base. ballistik switches it through the static sost_Text_New, and Update
 * applies a change only when it differs from sost_Text_Tek.
 */
using UnityEngine;

public class ball70m : MonoBehaviour {

	public static bool sost_Text_New;
	private bool sost_Text_Tek;

	
	private float screenW;
	private float screenH;
	
	private float koefW;
	private float koefH;
	
	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		
		// At 1280x720, koefW is 1.6 and koefH is 1.5. The font is 28.8, truncated to 28, the y
		// offset is 75 and the x offset is 148*1.6=236.8.
		koefW = screenW/800;//== это коэфициент относительно которого отрисовываются элементы
		koefH = screenH/480;
	// размер текста подбирается под разрешение
		GetComponent<GUIText>().fontSize = (int)(18*koefW);
	// позиционирование текста
		float yy = 50*koefH;
		Vector2 offsetY = GetComponent<GUIText>().pixelOffset;
		offsetY.y = yy;
		GetComponent<GUIText>().pixelOffset = offsetY;
		
		float xx = 148*koefW;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
	}

	//======================== Update ==========================================================
	public void Update () {
		// Enabling happens here only on a change, so the check costs nothing on frames where the
		// flag is steady.
		if (sost_Text_New != sost_Text_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true) // текст должен быть отрисован на экране
		{
			// For example, stoitPlechi 2 shows "-186". When stoitPlechi matches none of 1 to 6,
			// the text is left as it was.
			if (dataCentr.stoitPlechi == 1 && GetComponent<GUIText>().text != "-254" ) GetComponent<GUIText>().text = "-254";
			if (dataCentr.stoitPlechi == 2 && GetComponent<GUIText>().text != "-186" ) GetComponent<GUIText>().text = "-186";
			if (dataCentr.stoitPlechi == 3 && GetComponent<GUIText>().text != "-143" ) GetComponent<GUIText>().text = "-143";
			if (dataCentr.stoitPlechi == 4 && GetComponent<GUIText>().text != "-112" ) GetComponent<GUIText>().text = "-112";
			if (dataCentr.stoitPlechi == 5 && GetComponent<GUIText>().text != "-90" ) GetComponent<GUIText>().text = "-90";
			if (dataCentr.stoitPlechi == 6 && GetComponent<GUIText>().text != "-74" ) GetComponent<GUIText>().text = "-74";
		}
	}

}
