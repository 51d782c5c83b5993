/*
 * Chooses a star image for a GUITexture from one of five Record30 values in dataCentr, selected by
 * dvijPlayer.playerPosition. Start sizes and positions the texture once, scaling an 800 by 480
 * layout to the screen. Every Update mirrors the static sost_Star_New flag, set by other code,
 * into the enabled state, then, while shown, maps the selected value onto one of six textures.
 * Since the flag is static, one assignment shows or hides every instance of this class.
 */
using UnityEngine;

public class star30 : MonoBehaviour
{
	/// <summary>
	/// Band images in rising order, star5 reserved for a value of exactly 100.
	/// </summary>
	public Texture2D star0;
	public Texture2D star1;
	public Texture2D star2;
	public Texture2D star3;
	public Texture2D star4;
	public Texture2D star5;
	public static bool sost_Star_New;
	/// <summary>
	/// Visibility last pushed to the component, so enabled is written only when sost_Star_New
	/// differs.
	/// </summary>
	private bool sost_Star_Tek;
	private int kol_Star;
	private float screenW;
	private float screenH;
	private float koefW;
	private float koefH;

	public void Start()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		// Factors relative to 800 by 480; a 1200 by 720 screen gives 1.5 each, so the inset below
		// is (-94.5, -102, 189, 39).
		koefW = screenW / 800f;
		koefH = screenH / 480f;
		// The negative half-width x offset centres the box horizontally, and the y span from -68
		// to -42 sits below the object's position.
		GetComponent<GUITexture>().pixelInset = new Rect(-63 * koefW, -68 * koefH, 126 * koefW, 26 * koefH);
	}

	public void Update()
	{
		if (sost_Star_New != sost_Star_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Star_New;
			sost_Star_Tek = sost_Star_New;
		}
		// Reassigned each frame while shown, so a changed record is visible on the next frame.
		if (sost_Star_Tek == true)
		{
			// Positions 3 to 7 pick tir1 to tir5; any other value leaves the texture as it was.
			if (dvijPlayer.playerPosition == 3)
			{
				// Bands: under 10 star0, 10-39 star1, 40-69 star2, 70-89 star3, 90-99 star4,
				// exactly 100 star5; a value of 10 fails the first test, passes the 10-39 one and
				// gets star1, while values past 100 match nothing and keep the last texture.
				if (dataCentr.tir1_Record30 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir1_Record30 > 9
					&& dataCentr.tir1_Record30 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir1_Record30 > 39
					&& dataCentr.tir1_Record30 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir1_Record30 > 69
					&& dataCentr.tir1_Record30 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir1_Record30 > 89
					&& dataCentr.tir1_Record30 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir1_Record30 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 4)
			{
				if (dataCentr.tir2_Record30 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir2_Record30 > 9
					&& dataCentr.tir2_Record30 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir2_Record30 > 39
					&& dataCentr.tir2_Record30 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir2_Record30 > 69
					&& dataCentr.tir2_Record30 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir2_Record30 > 89
					&& dataCentr.tir2_Record30 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir2_Record30 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 5)
			{
				if (dataCentr.tir3_Record30 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir3_Record30 > 9
					&& dataCentr.tir3_Record30 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir3_Record30 > 39
					&& dataCentr.tir3_Record30 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir3_Record30 > 69
					&& dataCentr.tir3_Record30 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir3_Record30 > 89
					&& dataCentr.tir3_Record30 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir3_Record30 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 6)
			{
				if (dataCentr.tir4_Record30 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir4_Record30 > 9
					&& dataCentr.tir4_Record30 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir4_Record30 > 39
					&& dataCentr.tir4_Record30 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir4_Record30 > 69
					&& dataCentr.tir4_Record30 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir4_Record30 > 89
					&& dataCentr.tir4_Record30 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir4_Record30 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			// Last position, same bands on tir5_Record30.
			if (dvijPlayer.playerPosition == 7)
			{
				if (dataCentr.tir5_Record30 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir5_Record30 > 9
					&& dataCentr.tir5_Record30 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir5_Record30 > 39
					&& dataCentr.tir5_Record30 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir5_Record30 > 69
					&& dataCentr.tir5_Record30 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir5_Record30 > 89
					&& dataCentr.tir5_Record30 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir5_Record30 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
		}
	}
}
