/*
 * Sets a GUITexture to one of six star images based on a Record40 value from dataCentr, which of
 * five being chosen by dvijPlayer.playerPosition. Start places and sizes the texture once, scaled
 * from an 800 by 480 layout to the screen. Each Update first applies the static sost_Star_New
 * flag, written by other code, to the enabled state, then, while visible, maps the chosen value to
 * a texture. The static flag means all instances of this class are shown or hidden at once.
 */
using UnityEngine;

public class star40 : MonoBehaviour
{
	/// <summary>
	/// Images ordered from the lowest band, star0, to star5, used only at exactly 100.
	/// </summary>
	public Texture2D star0;
	public Texture2D star1;
	public Texture2D star2;
	public Texture2D star3;
	public Texture2D star4;
	public Texture2D star5;
	public static bool sost_Star_New;
	/// <summary>
	/// Visibility last applied, so enabled is touched only when the shared flag changes.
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
		// Ratios to an 800 by 480 layout; at 800 by 480 both are 1, so the inset below is exactly
		// (-63, -68, 126, 26).
		koefW = screenW / 800f;
		koefH = screenH / 480f;
		// Offsetting x by minus half the width centres the box horizontally, and y from -68 to -42
		// keeps it below the object's position.
		GetComponent<GUITexture>().pixelInset = new Rect(-63 * koefW, -68 * koefH, 126 * koefW, 26 * koefH);
	}

	public void Update()
	{
		if (sost_Star_New != sost_Star_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Star_New;
			sost_Star_Tek = sost_Star_New;
		}
		// The texture is rewritten every frame while visible, so a new record shows up on the next
		// frame.
		if (sost_Star_Tek == true)
		{
			// Positions 3 to 7 read tir1 to tir5 in order; other positions leave the texture
			// unchanged.
			if (dvijPlayer.playerPosition == 3)
			{
				// Bands: below 10 star0, 10-39 star1, 40-69 star2, 70-89 star3, 90-99 star4,
				// exactly 100 star5; for example 70 fails the 40-69 test, passes 70-89 and gets
				// star3, while values above 100 match nothing and keep the previous texture.
				if (dataCentr.tir1_Record40 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir1_Record40 > 9
					&& dataCentr.tir1_Record40 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir1_Record40 > 39
					&& dataCentr.tir1_Record40 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir1_Record40 > 69
					&& dataCentr.tir1_Record40 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir1_Record40 > 89
					&& dataCentr.tir1_Record40 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir1_Record40 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 4)
			{
				if (dataCentr.tir2_Record40 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir2_Record40 > 9
					&& dataCentr.tir2_Record40 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir2_Record40 > 39
					&& dataCentr.tir2_Record40 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir2_Record40 > 69
					&& dataCentr.tir2_Record40 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir2_Record40 > 89
					&& dataCentr.tir2_Record40 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir2_Record40 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 5)
			{
				if (dataCentr.tir3_Record40 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir3_Record40 > 9
					&& dataCentr.tir3_Record40 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir3_Record40 > 39
					&& dataCentr.tir3_Record40 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir3_Record40 > 69
					&& dataCentr.tir3_Record40 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir3_Record40 > 89
					&& dataCentr.tir3_Record40 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir3_Record40 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 6)
			{
				if (dataCentr.tir4_Record40 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir4_Record40 > 9
					&& dataCentr.tir4_Record40 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir4_Record40 > 39
					&& dataCentr.tir4_Record40 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir4_Record40 > 69
					&& dataCentr.tir4_Record40 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir4_Record40 > 89
					&& dataCentr.tir4_Record40 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir4_Record40 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			// Last position, same bands on tir5_Record40.
			if (dvijPlayer.playerPosition == 7)
			{
				if (dataCentr.tir5_Record40 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir5_Record40 > 9
					&& dataCentr.tir5_Record40 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir5_Record40 > 39
					&& dataCentr.tir5_Record40 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir5_Record40 > 69
					&& dataCentr.tir5_Record40 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir5_Record40 > 89
					&& dataCentr.tir5_Record40 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir5_Record40 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
		}
	}
}
