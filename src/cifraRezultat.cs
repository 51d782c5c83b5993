/*
 * Moves the absolute value of dataCentr.rezVistrel up the screen in a large GUIText and finally
 * sets textFireContinue.sost_Text_New. Each change of the static flag resets y to 0.5 and passes
 * the same flag to cifraRezultatKontur.
 */
using UnityEngine;

public class cifraRezultat : MonoBehaviour {
	
	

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
		
	}

	//======================== Update ==========================================================
	public void Update () {
	
			if (sost_Object_New != sost_Object_Tek)
			{	// если Объкт - пошевелился
				GetComponent<GUIText>().enabled = sost_Object_New;
				cifraRezultatKontur.sost_Object_New = sost_Object_New;
				sost_Object_Tek = sost_Object_New;
				Vector3 startPos = transform.position;
				startPos.y = 0.5f;
				transform.position = startPos;
			}
			
			if (sost_Object_Tek == true)
			{
				// The value is taken again every frame, so a change in rezVistrel during the rise
				// shows at once. A negative result shows without its sign.
				GetComponent<GUIText>().text = Mathf.Abs (dataCentr.rezVistrel).ToString();
				Vector3 newPos = transform.position;
				newPos.y += 0.40f*Time.deltaTime;
				transform.position = newPos;
				
				// Starting from 0.5 and rising at 0.40 per second, the text passes 1.1 after about
				// 1.5 s. Clearing the flag here hides it, and the outline with it, on the next
				// Update.
				if (transform.position.y > 1.1f)
				{	textFireContinue.sost_Text_New = true;
					sost_Object_New = false;
				}
				
			}
			
			
	}
	
}
