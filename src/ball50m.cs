/*
 * Shows one entry of its own six-value table in a GUIText, chosen by dataCentr.stoitPlechi, sized
 * and placed relative to an 800x480 layout. ballistik sets the static sost_Text_New, and Update
 * mirrors it into enabled only on the frame it changes.
 */
using UnityEngine;

public class ball50m : MonoBehaviour {

	public static bool sost_Text_New;
	private bool sost_Text_Tek;

	
	private float screenW;
	private float screenH;
	
	private float koefW;
	private float koefH;
	
	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		
		// On a 1024x600 screen koefW is 1.28 and koefH is 1.25. The font is 18*1.28=23.04, which
		// truncates to 23, the y offset is 62.5 and the x offset is 35.84.
		koefW = screenW/800;//== это коэфициент относительно которого отрисовываются элементы
		koefH = screenH/480;
	// размер текста подбирается под разрешение
		GetComponent<GUIText>().fontSize = (int)(18*koefW);
	// позиционирование текста
		float yy = 50*koefH;
		// Vector2 is a struct, so the offset is copied, edited and assigned back. Editing the copy
		// alone would not change the GUIText.
		Vector2 offsetY = GetComponent<GUIText>().pixelOffset;
		offsetY.y = yy;
		GetComponent<GUIText>().pixelOffset = offsetY;
		
		float xx = 28*koefW;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
	}

	//======================== Update ==========================================================
	public void Update () {
		// Tek remembers what was last applied, so enabled is written only on the frame the shared
		// flag flips.
		if (sost_Text_New != sost_Text_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true) // текст должен быть отрисован на экране
		{
			if (dataCentr.stoitPlechi == 1 && GetComponent<GUIText>().text != "-102" ) GetComponent<GUIText>().text = "-102";
			if (dataCentr.stoitPlechi == 2 && GetComponent<GUIText>().text != "-76" ) GetComponent<GUIText>().text = "-76";
			if (dataCentr.stoitPlechi == 3 && GetComponent<GUIText>().text != "-58" ) GetComponent<GUIText>().text = "-58";
			if (dataCentr.stoitPlechi == 4 && GetComponent<GUIText>().text != "-45" ) GetComponent<GUIText>().text = "-45";
			if (dataCentr.stoitPlechi == 5 && GetComponent<GUIText>().text != "-36" ) GetComponent<GUIText>().text = "-36";
			if (dataCentr.stoitPlechi == 6 && GetComponent<GUIText>().text != "-29" ) GetComponent<GUIText>().text = "-29";
		}
	}

}
