/*
 * Shows or hides a scaled screen icon when the static flag sost_Close_New changes, gating the show
 * on the Record10 value of the current range.
 */
using UnityEngine;

public class distClose20 : MonoBehaviour {
    public static bool sost_Close_New = false;
    bool sost_Close_Tek = false;

	float screenW;
	float screenH;
	float koefW;
	float koefH;

	public void Start () {
		screenW = Screen.width;
	    screenH = Screen.height;
	
		// The 800 by 480 reference layout gives a factor of 1.5 on 1200 by 720, so the icon
		// becomes 192 pixels square.
		koefW = screenW / 800; koefH = screenH / 480;
	    GetComponent<GUITexture>().pixelInset = new Rect(-64*koefW, -64*koefH, 128*koefW, 128*koefH);
	}
	
    public void Update () {
        // Acts only when the flag flips. Later changes to the records or to the position are not
        // rechecked until it flips again.
        if (sost_Close_New != sost_Close_Tek) {
            if (sost_Close_New == false) GetComponent<GUITexture>().enabled = false;
            if (sost_Close_New == true) {
                // Positions 3 to 7 select tir1 to tir5 with thresholds 90, 80, 80, 70 and 70; if
                // no line matches, the icon stays as it was.
                if (dvijPlayer.playerPosition == 3 && dataCentr.tir1_Record10 < 90) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 4 && dataCentr.tir2_Record10 < 80) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 5 && dataCentr.tir3_Record10 < 80) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 6 && dataCentr.tir4_Record10 < 70) GetComponent<GUITexture>().enabled = true;
                if (dvijPlayer.playerPosition == 7 && dataCentr.tir5_Record10 < 70) GetComponent<GUITexture>().enabled = true;
            }
            sost_Close_Tek = sost_Close_New;
        }
	}
}
