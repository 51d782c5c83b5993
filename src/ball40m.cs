/*
 * Displays one value from a six-entry table in a GUIText, picked by dataCentr.stoitPlechi, with
 * font size and offset scaled from an 800x480 layout. Visibility comes from the static
 * sost_Text_New, which ballistik writes, and Update applies it only when it differs from the
 * private sost_Text_Tek.
 */
using UnityEngine;

public class ball40m : MonoBehaviour {

	public static bool sost_Text_New;
	private bool sost_Text_Tek;

	
	private float screenW;
	private float screenH;
	
	private float koefW;
	private float koefH;

	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		
		// These are the ratios of the real screen to 800x480. On 1600x960 both are 2, so the font
		// becomes 36 and the offsets become 100 up and 64 left.
		koefW = screenW/800;//== это коэфициент относительно которого отрисовываются элементы
		koefH = screenH/480;
	// размер текста подбирается под разрешение
		GetComponent<GUIText>().fontSize = (int)(18*koefW);
	// позиционирование текста
		float yy = 50*koefH;
		Vector2 offsetY = GetComponent<GUIText>().pixelOffset;
		offsetY.y = yy;
		GetComponent<GUIText>().pixelOffset = offsetY;
		
		float xx = -32*koefW;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
	}

	//======================== Update ==========================================================
	public void Update () {
		if (sost_Text_New != sost_Text_Tek)
		{
			GetComponent<GUIText>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
		if (sost_Text_Tek == true) // текст должен быть отрисован на экране
		{
			// If stoitPlechi is outside 1 to 6, no line matches and the previous text stays. The
			// != test avoids reassigning the same string each frame.
			if (dataCentr.stoitPlechi == 1 && GetComponent<GUIText>().text != "-53" ) GetComponent<GUIText>().text = "-53";
			if (dataCentr.stoitPlechi == 2 && GetComponent<GUIText>().text != "-39" ) GetComponent<GUIText>().text = "-39";
			if (dataCentr.stoitPlechi == 3 && GetComponent<GUIText>().text != "-29" ) GetComponent<GUIText>().text = "-29";
			if (dataCentr.stoitPlechi == 4 && GetComponent<GUIText>().text != "-23" ) GetComponent<GUIText>().text = "-23";
			if (dataCentr.stoitPlechi == 5 && GetComponent<GUIText>().text != "-17" ) GetComponent<GUIText>().text = "-17";
			if (dataCentr.stoitPlechi == 6 && GetComponent<GUIText>().text != "-14" ) GetComponent<GUIText>().text = "-14";
		}
	}

}
