using UnityEngine;

/// <summary>
/// No button; on release it sends command 2 to the range that matches the player's position.
/// </summary>
public class textFinishNo : MonoBehaviour {
	//реализует кнопку Нет

	static public bool sost_Knopki_New; //новый статус кнопки
	bool sost_Knopki_Tek; //текущий статус кнопки

	float screenW; //ширина экрана
	float koefW; //горизонтальный коэффициент

	public AudioClip clickSound; //звук клика

	void Start () {
		screenW = Screen.width; //ширина экрана
		koefW = screenW / 800; //горизонтальный коэффициент
		// Width factor only; 59x57 stays nearly square on any aspect ratio.
		GetComponent<GUITexture>().pixelInset = new Rect(-29 * koefW, -28 * koefW, 59 * koefW, 57 * koefW); //устанавливаем размер объекта в пиксельном формате
	}

	void Update () {
		if (sost_Knopki_New != sost_Knopki_Tek) {
			GetComponent<GUITexture>().enabled = sost_Knopki_New; //делаем кнопку видимой или невидимой
			sost_Knopki_Tek = sost_Knopki_New;
		}
	}

	void OnMouseUp () {
		// OnMouseUp can fire on a hidden button, so the applied state is checked first.
		if (sost_Knopki_Tek == true) {
			// Positions 3 to 7 map to ranges Tir1 to Tir5; any other position sends no command but
			// the click sound still plays.
			if (dvijPlayer.playerPosition == 3) uprTir1.komandaExitTir = 2; //команда на возвращение в сцену Tir1
			if (dvijPlayer.playerPosition == 4) uprTir2.komandaExitTir = 2; //команда на возвращение в сцену Tir2
			if (dvijPlayer.playerPosition == 5) uprTir3.komandaExitTir = 2; //команда на возвращение в сцену Tir3
			if (dvijPlayer.playerPosition == 6) uprTir4.komandaExitTir = 2; //команда на возвращение в сцену Tir4
			if (dvijPlayer.playerPosition == 7) uprTir5.komandaExitTir = 2; //команда на возвращение в сцену Tir5
			GetComponent<AudioSource>().PlayOneShot(clickSound, 1.0f); //проигрываем звук клика
		}
	}
}
