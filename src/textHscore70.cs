using UnityEngine;

/// <summary>
/// Shows the ring 70 hit count of the current range while visible.
/// </summary>
public class textHscore70 : MonoBehaviour {
	//показывает число попаданий в круг 70

	static public bool sost_Text_New; //новый статус текста
	bool sost_Text_Tek; //текущий статус текста

	float screenW; //ширина экрана
	float screenH; //высота экрана

	float koefW; //горизонтальный коэффициент
	float koefH; //вертикальный коэффициент

	void Start () {
		screenW = Screen.width; //ширина экрана
		screenH = Screen.height; //высота экрана

		koefW = screenW / 800; //горизонтальный коэффициент
		koefH = screenH / 480; //вертикальный коэффициент

		// The font follows width: at 1600 px wide the factor is 2 and 35 becomes 70, cut to a
		// whole number.
		GetComponent<GUIText>().fontSize = (int)(35 * koefW); //размер текста
		Vector2 offset = GetComponent<GUIText>().pixelOffset;
		// Only the vertical offset is scaled; the horizontal offset set in the scene stays as it
		// is.
		offset.y = -28 * koefH; //высота положения текста
		GetComponent<GUIText>().pixelOffset = offset;
	}

	void Update () {
		if (sost_Text_New != sost_Text_Tek) {
			GetComponent<GUIText>().enabled = sost_Text_New; //делаем текст видимым или невидимым
			sost_Text_Tek = sost_Text_New;
		}

		// The text is rewritten every frame while shown, so it follows record changes; positions
		// outside 3 to 7 keep the last text.
		if (sost_Text_Tek == true) {
			//выводим число попаданий в круг 70
			if (dvijPlayer.playerPosition == 3) GetComponent<GUIText>().text = dataCentr.tir1_Record70.ToString();
			if (dvijPlayer.playerPosition == 4) GetComponent<GUIText>().text = dataCentr.tir2_Record70.ToString();
			if (dvijPlayer.playerPosition == 5) GetComponent<GUIText>().text = dataCentr.tir3_Record70.ToString();
			if (dvijPlayer.playerPosition == 6) GetComponent<GUIText>().text = dataCentr.tir4_Record70.ToString();
			if (dvijPlayer.playerPosition == 7) GetComponent<GUIText>().text = dataCentr.tir5_Record70.ToString();
		}
	}
}
