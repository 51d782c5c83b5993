/*
 * Shows a star rating for the best score at the current shooting range, as a GUITexture that
 * Update switches on and off and whose texture it picks each frame. Start sizes and places the
 * texture in pixels scaled from an 800x480 layout. Update copies the shared static visibility flag
 * into the component only when it differs from the last applied value. While the stars are
 * visible, it maps the record for player positions 3 to 7 (ranges one to five) onto six star
 * textures.
 */
using UnityEngine;

public class star90 : MonoBehaviour {
	public Texture2D star0;
	public Texture2D star1;
	public Texture2D star2;
	public Texture2D star3;
	public Texture2D star4;
	public Texture2D star5;
	/// <summary>
	/// Shared by every instance and holds the wanted visibility. Update compares it with
	/// sost_Star_Tek, so enabled is assigned only when the value changes, not every frame.
	/// </summary>
	public static bool sost_Star_New  = false;
	private bool sost_Star_Tek = false;
	private int kol_Star = 0;
	
	private float screenW;
	private float screenH;
	
	private float koefW; //коэффициент ширины разрешения экрана
	private float koefH; //коэффициент высоты разрешения экрана
	
	public void Start () {
		screenW = Screen.width;
		screenH = Screen.height;

		// Scale factors against the 800x480 reference. On a 1600x960 screen both are 2, and the
		// inset set below becomes (-126, -136, 252, 52).
		koefW = screenW/800;
		koefH = screenH/480;
		
		// The x offset is minus half the width, which centres the stars horizontally on the
		// object's screen position. Vertically the box spans from 68 to 42 reference pixels below
		// that position.
		this.GetComponent<GUITexture>().pixelInset = new Rect(-63*koefW,-68*koefH,126*koefW,26*koefH);
	}
	
	public void Update () {
		if (sost_Star_New != sost_Star_Tek ){
				this.GetComponent<GUITexture>().enabled = sost_Star_New  ;
				sost_Star_Tek = sost_Star_New;
		}
		// Bands as compared: below 10 gives star0, above 9 and below 40 star1, above 39 and below
		// 70 star2, above 69 and below 90 star3, above 89 and below 100 star4, and exactly 100
		// star5. A record of 75 shows star3. A record above 100, or a player position outside 3 to
		// 7, matches no branch and the texture stays as last set.
		if (sost_Star_Tek == true) {
			if(dvijPlayer.playerPosition == 3) {
				if (dataCentr.tir1_Record90 < 10) this.GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir1_Record90 > 9  &&  dataCentr.tir1_Record90 < 40) this.GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir1_Record90 > 39 &&  dataCentr.tir1_Record90 < 70) this.GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir1_Record90 > 69 &&  dataCentr.tir1_Record90 < 90) this.GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir1_Record90 > 89 &&  dataCentr.tir1_Record90 < 100) this.GetComponent<GUITexture>().texture = star4;
	
				if (dataCentr.tir1_Record90 == 100) this.GetComponent<GUITexture>().texture = star5;
			}
			// Positions 4, 5, 6 and 7 repeat the same bands against the second to fifth range
			// records.
			if(dvijPlayer.playerPosition == 4) {
				if (dataCentr.tir2_Record90 < 10) this.GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir2_Record90 > 9  &&  dataCentr.tir2_Record90 < 40) this.GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir2_Record90 > 39 &&  dataCentr.tir2_Record90 < 70) this.GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir2_Record90 > 69 &&  dataCentr.tir2_Record90 < 90) this.GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir2_Record90 > 89 &&  dataCentr.tir2_Record90 < 100) this.GetComponent<GUITexture>().texture = star4;
	
				if (dataCentr.tir2_Record90 == 100) this.GetComponent<GUITexture>().texture = star5;
			}
			if(dvijPlayer.playerPosition == 5) {
				if (dataCentr.tir3_Record90 < 10) this.GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir3_Record90 > 9  &&  dataCentr.tir3_Record90 < 40) this.GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir3_Record90 > 39 &&  dataCentr.tir3_Record90 < 70) this.GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir3_Record90 > 69 &&  dataCentr.tir3_Record90 < 90) this.GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir3_Record90 > 89 &&  dataCentr.tir3_Record90 < 100) this.GetComponent<GUITexture>().texture = star4;
	
				if (dataCentr.tir3_Record90 == 100) this.GetComponent<GUITexture>().texture = star5;
			}
			if(dvijPlayer.playerPosition == 6) {
				if (dataCentr.tir4_Record90 < 10) this.GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir4_Record90 > 9  &&  dataCentr.tir4_Record90 < 40) this.GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir4_Record90 > 39 &&  dataCentr.tir4_Record90 < 70) this.GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir4_Record90 > 69 &&  dataCentr.tir4_Record90 < 90) this.GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir4_Record90 > 89 &&  dataCentr.tir4_Record90 < 100) this.GetComponent<GUITexture>().texture = star4;
	
				if (dataCentr.tir4_Record90 == 100) this.GetComponent<GUITexture>().texture = star5;
			}
			if(dvijPlayer.playerPosition == 7) {
				if (dataCentr.tir5_Record90 < 10) this.GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir5_Record90 > 9  &&  dataCentr.tir5_Record90 < 40) this.GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir5_Record90 > 39 &&  dataCentr.tir5_Record90 < 70) this.GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir5_Record90 > 69 &&  dataCentr.tir5_Record90 < 90) this.GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir5_Record90 > 89 &&  dataCentr.tir5_Record90 < 100) this.GetComponent<GUITexture>().texture = star4;
	
				if (dataCentr.tir5_Record90 == 100) this.GetComponent<GUITexture>().texture = star5;
			}
		}
	}
}
