/*
 * Shows a star-rating GUITexture whose image follows one of five Record20 values in dataCentr, the
 * one chosen by dvijPlayer.playerPosition. Start fixes the texture's size and place once, scaled
 * from an 800 by 480 layout to the current screen. Each Update syncs the enabled state with the
 * static sost_Star_New flag set elsewhere, then, while visible, turns the chosen value into one of
 * six textures. Because the flag is static, all instances of this class appear or disappear
 * together.
 */
using UnityEngine;

public class star20 : MonoBehaviour
{
	/// <summary>
	/// Six band images, star0 lowest and star5 only for a value of exactly 100.
	/// </summary>
	public Texture2D star0;
	public Texture2D star1;
	public Texture2D star2;
	public Texture2D star3;
	public Texture2D star4;
	public Texture2D star5;
	public static bool sost_Star_New;
	/// <summary>
	/// Visibility already applied, compared each frame so enabled changes only on a new request.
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
		// Ratios to an 800 by 480 layout; on 400 by 240 both are 0.5, so the inset below becomes
		// (-31.5, -34, 63, 13).
		koefW = screenW / 800f;
		koefH = screenH / 480f;
		// Half the width as a negative x offset centres the box horizontally, and y from -68 to
		// -42 places it below the object's position.
		GetComponent<GUITexture>().pixelInset = new Rect(-63 * koefW, -68 * koefH, 126 * koefW, 26 * koefH);
	}

	public void Update()
	{
		if (sost_Star_New != sost_Star_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Star_New;
			sost_Star_Tek = sost_Star_New;
		}
		// While visible the texture is reassigned every frame, so record changes show without
		// further calls.
		if (sost_Star_Tek == true)
		{
			// Positions 3 to 7 map to tir1 to tir5; other positions leave the texture unchanged.
			if (dvijPlayer.playerPosition == 3)
			{
				// Bands: below 10 star0, 10-39 star1, 40-69 star2, 70-89 star3, 90-99 star4,
				// exactly 100 star5; for instance 95 passes only the 90-99 test and gets star4,
				// and values over 100 match no test, keeping whatever texture was last set.
				if (dataCentr.tir1_Record20 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir1_Record20 > 9
					&& dataCentr.tir1_Record20 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir1_Record20 > 39
					&& dataCentr.tir1_Record20 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir1_Record20 > 69
					&& dataCentr.tir1_Record20 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir1_Record20 > 89
					&& dataCentr.tir1_Record20 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir1_Record20 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 4)
			{
				if (dataCentr.tir2_Record20 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir2_Record20 > 9
					&& dataCentr.tir2_Record20 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir2_Record20 > 39
					&& dataCentr.tir2_Record20 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir2_Record20 > 69
					&& dataCentr.tir2_Record20 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir2_Record20 > 89
					&& dataCentr.tir2_Record20 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir2_Record20 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 5)
			{
				if (dataCentr.tir3_Record20 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir3_Record20 > 9
					&& dataCentr.tir3_Record20 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir3_Record20 > 39
					&& dataCentr.tir3_Record20 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir3_Record20 > 69
					&& dataCentr.tir3_Record20 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir3_Record20 > 89
					&& dataCentr.tir3_Record20 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir3_Record20 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 6)
			{
				if (dataCentr.tir4_Record20 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir4_Record20 > 9
					&& dataCentr.tir4_Record20 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir4_Record20 > 39
					&& dataCentr.tir4_Record20 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir4_Record20 > 69
					&& dataCentr.tir4_Record20 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir4_Record20 > 89
					&& dataCentr.tir4_Record20 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir4_Record20 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			// Final position, same bands on tir5_Record20.
			if (dvijPlayer.playerPosition == 7)
			{
				if (dataCentr.tir5_Record20 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir5_Record20 > 9
					&& dataCentr.tir5_Record20 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir5_Record20 > 39
					&& dataCentr.tir5_Record20 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir5_Record20 > 69
					&& dataCentr.tir5_Record20 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir5_Record20 > 89
					&& dataCentr.tir5_Record20 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir5_Record20 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
		}
	}
}
