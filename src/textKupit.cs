using UnityEngine;

/// <summary>
/// Buy button; here it is only shown or hidden and has no click handling of its own.
/// </summary>
public class textKupit : MonoBehaviour {
	//реализует кнопку Купить

	static public bool sost_Text_New; //новый статус текста
	bool sost_Text_Tek; //текущий статус текста

	float screenW; //ширина экрана
	float koefW; //горизонтальный коэффициент

	void Start () {
		screenW = Screen.width; //ширина экрана
		koefW = screenW / 800; //горизонтальный коэффициент
		// Width factor only, so the 330x34 button keeps its proportions; negative halves center it
		// on its anchor.
		GetComponent<GUITexture>().pixelInset = new Rect(-165 * koefW, -17 * koefW, 330 * koefW, 34 * koefW); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		if (sost_Text_New != sost_Text_Tek) {
			GetComponent<GUITexture>().enabled = sost_Text_New; //делаем текст видимым или невидимым
			sost_Text_Tek = sost_Text_New;
		}
	}
}
