/*
 * Draws a second copy of the rezVistrel value, shifted by a couple of scaled pixels, rising more
 * slowly than cifraRezultat and fading once high enough. Its static flag is normally copied in by
 * cifraRezultat. Each change resets y to 0.5 and alpha to 1, so a new showing starts fully opaque
 * at the same height.
 */
using UnityEngine;

public class cifraRezultatKontur : MonoBehaviour {
	
	

	public static bool sost_Object_New;	// sosstoianie objecta (on or off)
	private bool sost_Object_Tek;	// sosstoianie objecta (on or off)

	
	private float screenW;
	private float screenH;
	
	private float koefW;
	private float koefH;
	
	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;
		
		koefW = screenW/800;//== это коэфициент относительно которого отрисовываются элементы
		koefH = screenH/480;
	
	// размер текста подбирается под разрешение
		GetComponent<GUIText>().fontSize = (int)(60*koefW);
	
	// позиционирование текста
		float xx = 2*koefH;
		Vector2 offsetX = GetComponent<GUIText>().pixelOffset;
		offsetX.x = xx;
		GetComponent<GUIText>().pixelOffset = offsetX;
		float yy = -2*koefH;
		Vector2 offsetY = GetComponent<GUIText>().pixelOffset;
		offsetY.y = yy;
		GetComponent<GUIText>().pixelOffset = offsetY;
		
	}

	//======================== Update ==========================================================
	public void Update () {
	
			if (sost_Object_New != sost_Object_Tek)
			{	// если Объкт - пошевелился
				GetComponent<GUIText>().enabled = sost_Object_New;
				sost_Object_Tek = sost_Object_New;
				Vector3 startPos = transform.position;
				startPos.y = 0.5f;
				transform.position = startPos;
				Color startColor = GetComponent<GUIText>().color;
				startColor.a = 1;
				GetComponent<GUIText>().color = startColor;
			}
			
			if (sost_Object_Tek == true)
			{
				GetComponent<GUIText>().text = Mathf.Abs (dataCentr.rezVistrel).ToString();
				Vector3 newPos = transform.position;
				newPos.y += 0.15f*Time.deltaTime;
				transform.position = newPos;
				// Alpha falls by 0.2 per second only above y 0.7 and while it is still positive.
				// At 0.15 per second that height is reached about 1.33 s after the reset.
				if (GetComponent<GUIText>().color.a > 0)
				if (transform.position.y > 0.7f) 
				{
					Color fadeColor = GetComponent<GUIText>().color;
					fadeColor.a -= 0.2f*Time.deltaTime;
					GetComponent<GUIText>().color = fadeColor;
				}
				
				// Alone, this script would take about 4 s to pass 1.1. When shown with
				// cifraRezultat, that script clears this flag as it hides, about 1.5 s in, at y
				// near 0.73.
				if (transform.position.y > 1.1f)
				{	textFireContinue.sost_Text_New = true;
					sost_Object_New = false;
				}
				
			}
			
			
	}
	
}
