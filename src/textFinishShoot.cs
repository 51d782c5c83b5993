using UnityEngine;

/// <summary>
/// Shows the out-of-ammo message when the static flag asks for it.
/// </summary>
public class textFinishShoot : MonoBehaviour {
	//показывает текст Все патроны израсходованы

	static public bool sost_Text_New; //новый статус текста
	bool sost_Text_Tek; //текущий статус текста

	float screenW; //ширина экрана
	float koefW; //горизонтальный коэффициент

	void Start () {
		screenW = Screen.width; //ширина экрана
		koefW = screenW / 800; //горизонтальный коэффициент
		// Width factor only, so the 383x48 message keeps its proportions.
		GetComponent<GUITexture>().pixelInset = new Rect(-191 * koefW, -24 * koefW, 383 * koefW, 48 * koefW); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		if (sost_Text_New != sost_Text_Tek) {
			GetComponent<GUITexture>().enabled = sost_Text_New; //делаем текст видимым или невидимым
			sost_Text_Tek = sost_Text_New;
		}
	}
}
