/*
 * Shows or hides a scaled screen icon when the static flag sost_Close_New changes. It shows the
 * icon only when the Record90 value for the current range is still below that range's threshold.
 */
using UnityEngine;

public class distClose100 : MonoBehaviour {
    public static bool sost_Close_New = false;
    bool sost_Close_Tek = false;
	
	float screenW;
	float screenH;
	float koefW;
	float koefH;
	
	public void Start () {
		screenW = Screen.width;
	    screenH = Screen.height;
		
		// Scales the 128-pixel icon from an 800 by 480 layout. At 1600 by 960 the inset becomes
		// (-128, -128, 256, 256), centred on the object.
		koefW = screenW / 800; koefH = screenH / 480;
	    GetComponent<GUITexture>().pixelInset = new Rect(-64*koefW, -64*koefH, 128*koefW, 128*koefH);
	}
	
    public void Update () {
        if (sost_Close_New != sost_Close_Tek) {
            if (sost_Close_New == false) GetComponent<GUITexture>().enabled = false;
            if (sost_Close_New == true) {
                // Positions 3 to 7 map to tir1 to tir5, with thresholds 90, 80, 80, 70 and 70. If
                // no line matches, the icon keeps its previous state.
                if (dvijPlayer.playerPosition == 3 && dataCentr.tir1_Record90 < 90) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 4 && dataCentr.tir2_Record90 < 80) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 5 && dataCentr.tir3_Record90 < 80) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 6 && dataCentr.tir4_Record90 < 70) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 7 && dataCentr.tir5_Record90 < 70) GetComponent<GUITexture>().enabled = true;
            }
            sost_Close_Tek = sost_Close_New;
        }
	}
}
