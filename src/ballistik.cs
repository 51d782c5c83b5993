/*
 * Shows a large panel GUITexture and acts as the switch for ten labels. When its static
 * sost_Object_New changes, Update applies it to the texture and copies it into the sost_Text_New
 * of ball10m through ball100m. Clicking the visible panel clears the request, and the hide itself
 * happens on the next Update.
 */
using UnityEngine;

public class ballistik : MonoBehaviour {
	
	public AudioClip clickSound;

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
	
	// РАЗМЕР И ПОЗИЦИОНИРОВАНИЕ
		GetComponent<GUITexture>().pixelInset = new Rect(-375*koefW, -200*koefH, 750*koefW, 400*koefH);
	}

	//======================== Update ==========================================================
	public void Update () {
		
			if (sost_Object_New != sost_Object_Tek)
			{	// если Объкт - пошевелился
				GetComponent<GUITexture>().enabled = sost_Object_New;
				sost_Object_Tek = sost_Object_New;
				// The labels each compare this value with their own applied state, so they switch
				// on their next Update, not in this call.
				ball10m.sost_Text_New = sost_Object_New;
				ball20m.sost_Text_New = sost_Object_New;
				ball30m.sost_Text_New = sost_Object_New;
				ball40m.sost_Text_New = sost_Object_New;
				ball50m.sost_Text_New = sost_Object_New;
				ball60m.sost_Text_New = sost_Object_New;
				ball70m.sost_Text_New = sost_Object_New;
				ball80m.sost_Text_New = sost_Object_New;
				ball90m.sost_Text_New = sost_Object_New;
				ball100m.sost_Text_New = sost_Object_New;
			}
	
	}
	
//======================= НАЖАТ==========================================================
	public void OnMouseUp () {
		
		// Clicks while hidden are ignored. The applied sost_Object_Tek, not the requested flag,
		// decides this.
		if (sost_Object_Tek == true)
		{	
			magBalistikMonitor.object_Vibran = false;
			uprMagazin.object_Vibran = false;
			
			sost_Object_New = false;
			
			GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
		}
	}
}
