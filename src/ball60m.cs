/*
 * Puts a value from a fixed six-entry table into a GUIText according to dataCentr.stoitPlechi,
 * with font and pixel offset scaled from 800x480. The static sost_Text_New, written by ballistik,
 * turns it on or off, and Update compares it with the private sost_Text_Tek so the change is
 * applied once.
 */
using UnityEngine;

public class ball60m : MonoBehaviour {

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
		
		// The sibling labels step x by 60 base pixels: -32, 28, 88, 148, 208 and 268 for ball40m
		// through ball90m, all at 50 up.
		float xx = 88*koefW;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
	}

	//======================== Update ==========================================================
	public void Update () {
		// Because the flag is static, every ball60m instance follows the same value.
		if (sost_Text_New != sost_Text_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true) // текст должен быть отрисован на экране
		{
			// For example, stoitPlechi 3 shows "-96". Values outside 1 to 6 leave the last text in
			// place.
			if (dataCentr.stoitPlechi == 1 && GetComponent<GUIText>().text != "-170" ) GetComponent<GUIText>().text = "-170";
			if (dataCentr.stoitPlechi == 2 && GetComponent<GUIText>().text != "-126" ) GetComponent<GUIText>().text = "-126";
			if (dataCentr.stoitPlechi == 3 && GetComponent<GUIText>().text != "-96" ) GetComponent<GUIText>().text = "-96";
			if (dataCentr.stoitPlechi == 4 && GetComponent<GUIText>().text != "-74" ) GetComponent<GUIText>().text = "-74";
			if (dataCentr.stoitPlechi == 5 && GetComponent<GUIText>().text != "-59" ) GetComponent<GUIText>().text = "-59";
			if (dataCentr.stoitPlechi == 6 && GetComponent<GUIText>().text != "-49" ) GetComponent<GUIText>().text = "-49";
		}
	}

}
