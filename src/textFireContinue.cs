using UnityEngine;

/// <summary>
/// Shows the prompt to press Yes to resume shooting.
/// </summary>
public class textFireContinue : MonoBehaviour {
	//выводит сообщение Для того, чтобы возобновить стрельбу, нажмите кнопку Да.

	static public bool sost_Text_New; //новый статус текста
	/// <summary>
	/// The applied state is public static, so other code can read it, or set it and keep the change
	/// from being applied.
	/// </summary>
	static public bool sost_Text_Tek; //текущий статус текста

	float screenW; //ширина экрана
	float koefW; //горизонтальный коэффициент

	void Start () {
		screenW = Screen.width; //ширина экрана
		koefW = screenW / 800; //горизонтальный коэффициент
		// Width factor only, so the 467x49 prompt keeps its proportions.
		GetComponent<GUITexture>().pixelInset = new Rect(-233 * koefW, -24 * koefW, 467 * koefW, 49 * koefW); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		if (sost_Text_New != sost_Text_Tek) {
			GetComponent<GUITexture>().enabled = sost_Text_New; //делаем текст видимым или невидимым
			sost_Text_Tek = sost_Text_New;
		}
	}
}
