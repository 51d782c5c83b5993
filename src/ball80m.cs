/*
 * Renders one value of a six-entry table in a GUIText, selected each frame by
 * dataCentr.stoitPlechi, with size and offset worked out from an 800x480 reference. Its static
 * sost_Text_New is written by ballistik, and Update turns the text on or off once per change.
 */
using UnityEngine;

public class ball80m : MonoBehaviour {

	public static bool sost_Text_New;
	private bool sost_Text_Tek;

	
	private float screenW;
	private float screenH;
	
	private float koefW;
	private float koefH;

	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		
		// On a 400x240 screen both ratios are 0.5, giving font 9, a y offset of 25 and an x offset
		// of 104.
		koefW = screenW/800;//== это коэфициент относительно которого отрисовываются элементы
		koefH = screenH/480;
	// размер текста подбирается под разрешение
		GetComponent<GUIText>().fontSize = (int)(18*koefW);
	// позиционирование текста
		float yy = 50*koefH;
		Vector2 offsetY = GetComponent<GUIText>().pixelOffset;
		offsetY.y = yy;
		GetComponent<GUIText>().pixelOffset = offsetY;
		
		float xx = 208*koefW;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
	}

	//======================== Update ==========================================================
	public void Update () {
		// The static flag is the request and sost_Text_Tek is the applied state, and enabled
		// follows the request only when the two differ.
		if (sost_Text_New != sost_Text_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true) // текст должен быть отрисован на экране
		{
			// The text is assigned only when it does not already match. For stoitPlechi outside 1
			// to 6, nothing is written.
			if (dataCentr.stoitPlechi == 1 && GetComponent<GUIText>().text != "-355" ) GetComponent<GUIText>().text = "-355";
			if (dataCentr.stoitPlechi == 2 && GetComponent<GUIText>().text != "-263" ) GetComponent<GUIText>().text = "-263";
			if (dataCentr.stoitPlechi == 3 && GetComponent<GUIText>().text != "-202" ) GetComponent<GUIText>().text = "-202";
			if (dataCentr.stoitPlechi == 4 && GetComponent<GUIText>().text != "-158" ) GetComponent<GUIText>().text = "-158";
			if (dataCentr.stoitPlechi == 5 && GetComponent<GUIText>().text != "-126" ) GetComponent<GUIText>().text = "-126";
			if (dataCentr.stoitPlechi == 6 && GetComponent<GUIText>().text != "-104" ) GetComponent<GUIText>().text = "-104";
		}
	}

}
