using UnityEngine;

/// <summary>
/// Yes button; on release it sends command 1 to the range that matches the player's position.
/// </summary>
public class textFinishYes : MonoBehaviour {
	//реализует кнопку Да

	static public bool sost_Knopki_New; //новый статус кнопки
	bool sost_Knopki_Tek; //текущий статус кнопки

	float screenW; //ширина экрана
	float koefW; //горизонтальный коэффициент

	public AudioClip clickSound; //звук клика

	void Start () {
		screenW = Screen.width; //ширина экрана
		koefW = screenW / 800; //горизонтальный коэффициент
		GetComponent<GUITexture>().pixelInset = new Rect(-41 * koefW, -28 * koefW, 83 * koefW, 57 * koefW); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		if (sost_Knopki_New != sost_Knopki_Tek) {
			GetComponent<GUITexture>().enabled = sost_Knopki_New; //делаем кнопку видимой или невидимой
			sost_Knopki_Tek = sost_Knopki_New;
		}
	}

	/// <summary>
	/// As on the No button, the shown state is checked, so a release on a hidden button does nothing.
	/// </summary>
	void OnMouseUp () {
		if (sost_Knopki_Tek == false) return;
		// Positions 3 to 7 map to ranges Tir1 to Tir5; other positions send nothing.
		if (dvijPlayer.playerPosition == 3) uprTir1.komandaExitTir = 1; //команда на возвращение в сцену Tir1
		if (dvijPlayer.playerPosition == 4) uprTir2.komandaExitTir = 1; //команда на возвращение в сцену Tir2
		if (dvijPlayer.playerPosition == 5) uprTir3.komandaExitTir = 1; //команда на возвращение в сцену Tir3
		if (dvijPlayer.playerPosition == 6) uprTir4.komandaExitTir = 1; //команда на возвращение в сцену Tir4
		if (dvijPlayer.playerPosition == 7) uprTir5.komandaExitTir = 1; //команда на возвращение в сцену Tir5
		GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); //проигрываем звук клика
	}
}
