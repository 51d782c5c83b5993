/*
 * Shows the six-value table entry for dataCentr.stoitPlechi in a GUIText, with font and offset
 * scaled from an 800x480 design size. ballistik drives the static sost_Text_New, and Update
 * toggles enabled when it differs from the private sost_Text_Tek.
 */
using UnityEngine;

public class ball90m : MonoBehaviour {

	public static bool sost_Text_New;
	private bool sost_Text_Tek;

	
	private float screenW;
	private float screenH;
	
	private float koefW;
	private float koefH;
	
	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		
		koefW = screenW/800;//== это коэфициент относительно которого отрисовываются элементы
		koefH = screenH/480;
	// размер текста подбирается под разрешение
		GetComponent<GUIText>().fontSize = (int)(18*koefW);
	// позиционирование текста
		float yy = 50*koefH;
		Vector2 offsetY = GetComponent<GUIText>().pixelOffset;
		offsetY.y = yy;
		GetComponent<GUIText>().pixelOffset = offsetY;
		
		// At 268 base pixels this label sits furthest right of the ball40m to ball90m group. On
		// 1920x1080, koefW is 2.4, giving x 643.2 and font 43; koefH is 2.25, giving y 112.5.
		float xx = 268*koefW;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
	}

	//======================== Update ==========================================================
	public void Update () {
		// A false flag hides the text but leaves its last string, which is shown again when the
		// flag returns.
		if (sost_Text_New != sost_Text_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true) // текст должен быть отрисован на экране
		{
			// For example, stoitPlechi 1 shows "-480". Other values outside 1 to 6 keep the
			// previous text.
			if (dataCentr.stoitPlechi == 1 && GetComponent<GUIText>().text != "-480" ) GetComponent<GUIText>().text = "-480";
			if (dataCentr.stoitPlechi == 2 && GetComponent<GUIText>().text != "-353" ) GetComponent<GUIText>().text = "-353";
			if (dataCentr.stoitPlechi == 3 && GetComponent<GUIText>().text != "-270" ) GetComponent<GUIText>().text = "-270";
			if (dataCentr.stoitPlechi == 4 && GetComponent<GUIText>().text != "-213" ) GetComponent<GUIText>().text = "-213";
			if (dataCentr.stoitPlechi == 5 && GetComponent<GUIText>().text != "-171" ) GetComponent<GUIText>().text = "-171";
			if (dataCentr.stoitPlechi == 6 && GetComponent<GUIText>().text != "-139" ) GetComponent<GUIText>().text = "-139";
		}
	}

}
