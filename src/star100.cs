/*
 * Picks one of six star images for a GUITexture from a stored record value in dataCentr, with
 * dvijPlayer.playerPosition choosing which of five values to read. Start sizes and places the
 * texture once, scaled from an 800 by 480 layout to the screen. Each Update first copies the
 * static sost_Star_New flag into the component's enabled state, then, while shown, maps the
 * selected value onto a texture. As the flag is static, it shows or hides every instance of this
 * class together.
 */
using UnityEngine;

public class star100 : MonoBehaviour
{
	/// <summary>
	/// Rating images from star0, the lowest band, up to star5, used only for exactly 100.
	/// </summary>
	public Texture2D star0;
	public Texture2D star1;
	public Texture2D star2;
	public Texture2D star3;
	public Texture2D star4;
	public Texture2D star5;
	public static bool sost_Star_New;
	/// <summary>
	/// Last visibility applied, so enabled is written only when sost_Star_New changes.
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
		// Scale against an 800 by 480 layout; a 1600 by 960 screen gives 2 and 2, making the inset
		// below (-126, -136, 252, 52).
		koefW = screenW / 800f;
		koefH = screenH / 480f;
		// An x offset of minus half the width centres the box horizontally on the object's
		// position, and y from -68 to -42 puts it below that point.
		GetComponent<GUITexture>().pixelInset = new Rect(-63 * koefW, -68 * koefH, 126 * koefW, 26 * koefH);
	}

	public void Update()
	{
		if (sost_Star_New != sost_Star_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Star_New;
			sost_Star_Tek = sost_Star_New;
		}
		// The texture is set again each frame while shown, so a new record appears on the next
		// frame.
		if (sost_Star_Tek == true)
		{
			// Positions 3 to 7 read tir1 to tir5; any other position keeps the current texture.
			if (dvijPlayer.playerPosition == 3)
			{
				// Bands: under 10 (negatives too) star0, 10-39 star1, 40-69 star2, 70-89 star3,
				// 90-99 star4, exactly 100 star5; a value of 55 passes only the 40-69 test and
				// gets star2, while anything above 100 matches nothing and keeps the previous
				// texture.
				if (dataCentr.tir1_Record100 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir1_Record100 > 9
					&& dataCentr.tir1_Record100 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir1_Record100 > 39
					&& dataCentr.tir1_Record100 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir1_Record100 > 69
					&& dataCentr.tir1_Record100 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir1_Record100 > 89
					&& dataCentr.tir1_Record100 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir1_Record100 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 4)
			{
				if (dataCentr.tir2_Record100 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir2_Record100 > 9
					&& dataCentr.tir2_Record100 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir2_Record100 > 39
					&& dataCentr.tir2_Record100 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir2_Record100 > 69
					&& dataCentr.tir2_Record100 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir2_Record100 > 89
					&& dataCentr.tir2_Record100 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir2_Record100 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 5)
			{
				if (dataCentr.tir3_Record100 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir3_Record100 > 9
					&& dataCentr.tir3_Record100 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir3_Record100 > 39
					&& dataCentr.tir3_Record100 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir3_Record100 > 69
					&& dataCentr.tir3_Record100 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir3_Record100 > 89
					&& dataCentr.tir3_Record100 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir3_Record100 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			if (dvijPlayer.playerPosition == 6)
			{
				if (dataCentr.tir4_Record100 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir4_Record100 > 9
					&& dataCentr.tir4_Record100 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir4_Record100 > 39
					&& dataCentr.tir4_Record100 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir4_Record100 > 69
					&& dataCentr.tir4_Record100 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir4_Record100 > 89
					&& dataCentr.tir4_Record100 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir4_Record100 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
			// Last case, same bands applied to tir5_Record100.
			if (dvijPlayer.playerPosition == 7)
			{
				if (dataCentr.tir5_Record100 < 10)
					GetComponent<GUITexture>().texture = star0;
				if (dataCentr.tir5_Record100 > 9
					&& dataCentr.tir5_Record100 < 40)
					GetComponent<GUITexture>().texture = star1;
				if (dataCentr.tir5_Record100 > 39
					&& dataCentr.tir5_Record100 < 70)
					GetComponent<GUITexture>().texture = star2;
				if (dataCentr.tir5_Record100 > 69
					&& dataCentr.tir5_Record100 < 90)
					GetComponent<GUITexture>().texture = star3;
				if (dataCentr.tir5_Record100 > 89
					&& dataCentr.tir5_Record100 < 100)
					GetComponent<GUITexture>().texture = star4;
				if (dataCentr.tir5_Record100 == 100)
					GetComponent<GUITexture>().texture = star5;
			}
		}
	}
}
