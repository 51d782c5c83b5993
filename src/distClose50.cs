/*
 * Shows a scaled overlay on this object's GUITexture when the static flag sost_Close_New, set by
 * distance50, turns on and the current tir's Record40 is under its threshold, and hides it when
 * the flag turns off.
 */
using UnityEngine;

public class distClose50 : MonoBehaviour 
{
	public static bool sost_Close_New;
	private bool sost_Close_Tek;
	
	float screenW;
	float screenH;
	float koefW;
	float koefH;
	
	//---------------------------------------------------									   
	void Start()
	{
		screenW	= Screen.width;
		screenH	= Screen.height;
		
		// Width and height scale separately from 800x480, so a different aspect ratio stretches
		// the square into a rectangle.
		koefW = screenW / 800;
		koefH = screenH / 480;
		
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-64 * koefW, -64 * koefH, 128 * koefW, 128 * koefH);
	}
	
	//---------------------------------------------------									   
	void Update()
	{   
		// Reacts only to flag changes, so a record raised while the flag stays true leaves the
		// overlay shown.
		if (sost_Close_New != sost_Close_Tek)
		{
			if (!sost_Close_New) gameObject.GetComponent<GUITexture> ().enabled = false;
			
			if (sost_Close_New == true)
			{
				// Thresholds are 90 at position 3, 80 at 4 and 5, and 70 at 6 and 7. Other
				// positions leave enabled unchanged.
				if (dvijPlayer.playerPosition == 3    &&    dataCentr.tir1_Record40  < 90)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 4    &&    dataCentr.tir2_Record40  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 5    &&    dataCentr.tir3_Record40  < 80)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 6    &&    dataCentr.tir4_Record40  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
				if (dvijPlayer.playerPosition == 7    &&    dataCentr.tir5_Record40  < 70)    gameObject.GetComponent<GUITexture> ().enabled = true;
			}
			
			sost_Close_Tek = sost_Close_New;
		}
	}
}
