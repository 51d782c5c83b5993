using UnityEngine;

/// <summary>
/// Continue button; any left click anywhere acts while it is shown, not just a click on the texture
/// itself.
/// </summary>
public class textContinue : MonoBehaviour {
	//реализует кнопку Продолжить

	static public bool sost_Text_New; //новый статус текста
	bool sost_Text_Tek; //текущий статус текста

	float screenW; //ширина экрана
	float koefW; //горизонтальный коэффициент

	public AudioClip clickSound; //звук клика

	void Start () {
		screenW = Screen.width; //ширина экрана
		koefW = screenW / 800; //горизонтальный коэффициент
		// Both size and offset use the width factor only, so the button keeps its 368x34
		// proportions whatever the screen's aspect ratio.
		GetComponent<GUITexture>().pixelInset = new Rect(-184 * koefW, -17 * koefW, 368 * koefW, 34 * koefW); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		if (sost_Text_New != sost_Text_Tek) {
			GetComponent<GUITexture>().enabled = sost_Text_New; //делаем кнопку видимой или невидимой
			sost_Text_Tek = sost_Text_New;
		}

		// Uses the applied state, so a click in the same frame the button is requested but not yet
		// shown is ignored.
		if ((sost_Text_Tek == true) && Input.GetMouseButtonDown(0)) {
			crossbowDemo.crossbow_View_New = false; //делаем арбалет не видимым
			uprMagazin.object_Vibran = false; //убираем выбор объекта
			GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); //проигрываем звук клика
		}
	}
}
