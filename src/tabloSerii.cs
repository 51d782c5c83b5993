using UnityEngine;

/// <summary>
/// Shows the score board when the static sost_Object_New is set and passes the same state on to
/// indTabloScore and indTabloCoins, so those follow this board.
/// </summary>
public class tabloSerii : MonoBehaviour {
	//показывает табло для тира и рекордов

	static public bool sost_Object_New; //новый статус объекта
	bool sost_Object_Tek; //текущий статус объекта

	float screenW; //ширина экрана
	float screenH; //высота экрана

	float koefW; //горизонтальный коэффициент
	float koefH; //вертикальный коэффициент

	void Start () {
		screenW = Screen.width; //ширина экрана
		screenH = Screen.height; //высота экрана

		// Layout is authored for 800x480; on a 1600x960 screen both factors are 2 and the 480x310
		// board becomes 960x620.
		koefW = screenW / 800; //горизонтальный коэффициент
		koefH = screenH / 480; //вертикальный коэффициент

		// Negative x and y equal to half the size center the texture on its anchor: -240 is half
		// of 480, -155 half of 310.
		GetComponent<GUITexture>().pixelInset = new Rect(-240 * koefW, -155 * koefH, 480 * koefW, 310 * koefH); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		// Only a change of the requested state is applied, so the component and the two linked
		// indicators are not rewritten every frame.
		if (sost_Object_New != sost_Object_Tek) {
			GetComponent<GUITexture>().enabled = sost_Object_New; //делаем объект видимым или невидимым

			indTabloScore.sost_Object_New = sost_Object_New; //делаем объект видимым или невидимым
			indTabloCoins.sost_Object_New = sost_Object_New; //делаем объект видимым или невидимым
			sost_Object_Tek = sost_Object_New;
		}
	}
}
