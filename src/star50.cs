/*
 * Shows one of six star textures on this object's GUITexture, graded from the dataCentr record
 * fields ending in Record50. Start sizes and places the image once, scaling an 800 by 480 layout
 * to the real screen. Each frame, Update first applies the shared static show flag to this
 * instance's enabled state. While the image is shown, Update reads dvijPlayer.playerPosition to
 * pick which record to grade (positions 3 to 7 map to tir1 to tir5), then chooses star0 to star5
 * from that record's value.
 */
using UnityEngine;

public class star50 : MonoBehaviour
{
	public Texture2D star0;

	public Texture2D star1;

	public Texture2D star2;

	public Texture2D star3;

	public Texture2D star4;

	public Texture2D star5;

	/// <summary>
	/// Static, so one write shows or hides every star50 instance at once.
	/// </summary>
	public static bool sost_Star_New;

	/// <summary>
	/// Last visibility value applied; it starts false, so while the static flag stays false the
	/// component keeps its scene-set enabled state.
	/// </summary>
	private bool sost_Star_Tek;

	private int kol_Star;

	private float screenW;

	private float screenH;

	private float koefW;

	private float koefH;

	public virtual void Start()
	{
		screenW = Screen.width;
		screenH = Screen.height;
		// Float division: on a 1600 by 960 screen both factors are 2, so the inset becomes (-126,
		// -136, 252, 52).
		koefW = screenW / 800;
		koefH = screenH / 480;
		// The inset is measured from the object's position, and an x of -63 with width 126 centers
		// the image horizontally on it; screen size is read only here, so later resolution changes
		// do not rescale it.
		GetComponent<GUITexture>().pixelInset = new Rect(-63 * koefW, -68 * koefH, 126 * koefW, 26 * koefH);
	}

	public virtual void Update()
	{

		// Writing only on change lets one static write reach every instance on its next frame
		// without writing enabled every frame.
		if (sost_Star_New != sost_Star_Tek)
		{
			GetComponent<GUITexture>().enabled = sost_Star_New;
			sost_Star_Tek = sost_Star_New;
		}
		if (sost_Star_Tek == true)
		{
			// Ranges are below 10 for star0, 10–39 for star1, 40–69 for star2, 70–89 for star3,
			// 90–99 for star4, and exactly 100 for star5; for example, 75 passes only the fourth
			// test and shows star3.
			if (dvijPlayer.playerPosition == 3)
			{
				if (dataCentr.tir1_Record50 < 10)
				
					GetComponent<GUITexture>().texture = star0;
				
				if (dataCentr.tir1_Record50 > 9 && dataCentr.tir1_Record50 < 40)
				
					GetComponent<GUITexture>().texture = star1;
				
				if (dataCentr.tir1_Record50 > 39 && dataCentr.tir1_Record50 < 70)
				
					GetComponent<GUITexture>().texture = star2;
				
				if (dataCentr.tir1_Record50 > 69 && dataCentr.tir1_Record50 < 90)
				
					GetComponent<GUITexture>().texture = star3;
				
				if (dataCentr.tir1_Record50 > 89 && dataCentr.tir1_Record50 < 100)
				
					GetComponent<GUITexture>().texture = star4;
				
				// A value matching no range, such as one above 100, leaves the previous texture
				// unchanged.
				if (dataCentr.tir1_Record50 == 100)
				
					GetComponent<GUITexture>().texture = star5;
				
			}
			// Positions 4 to 7 repeat these ranges on tir2 to tir5; any other position changes
			// nothing.
			if (dvijPlayer.playerPosition == 4)
			{
				if (dataCentr.tir2_Record50 < 10)
				
					GetComponent<GUITexture>().texture = star0;
				
				if (dataCentr.tir2_Record50 > 9 && dataCentr.tir2_Record50 < 40)
				
					GetComponent<GUITexture>().texture = star1;
				
				if (dataCentr.tir2_Record50 > 39 && dataCentr.tir2_Record50 < 70)
				
					GetComponent<GUITexture>().texture = star2;
				
				if (dataCentr.tir2_Record50 > 69 && dataCentr.tir2_Record50 < 90)
				
					GetComponent<GUITexture>().texture = star3;
				
				if (dataCentr.tir2_Record50 > 89 && dataCentr.tir2_Record50 < 100)
				
					GetComponent<GUITexture>().texture = star4;
				
				if (dataCentr.tir2_Record50 == 100)
				
					GetComponent<GUITexture>().texture = star5;
				
			}
			if (dvijPlayer.playerPosition == 5)
			{
				if (dataCentr.tir3_Record50 < 10)
				
					GetComponent<GUITexture>().texture = star0;
				
				if (dataCentr.tir3_Record50 > 9 && dataCentr.tir3_Record50 < 40)
				
					GetComponent<GUITexture>().texture = star1;
				
				if (dataCentr.tir3_Record50 > 39 && dataCentr.tir3_Record50 < 70)
				
					GetComponent<GUITexture>().texture = star2;
				
				if (dataCentr.tir3_Record50 > 69 && dataCentr.tir3_Record50 < 90)
				
					GetComponent<GUITexture>().texture = star3;
				
				if (dataCentr.tir3_Record50 > 89 && dataCentr.tir3_Record50 < 100)
				
					GetComponent<GUITexture>().texture = star4;
				
				if (dataCentr.tir3_Record50 == 100)
				
					GetComponent<GUITexture>().texture = star5;
				
			}
			if (dvijPlayer.playerPosition == 6)
			{
				if (dataCentr.tir4_Record50 < 10)
				
					GetComponent<GUITexture>().texture = star0;
				
				if (dataCentr.tir4_Record50 > 9 && dataCentr.tir4_Record50 < 40)
				
					GetComponent<GUITexture>().texture = star1;
				
				if (dataCentr.tir4_Record50 > 39 && dataCentr.tir4_Record50 < 70)
				
					GetComponent<GUITexture>().texture = star2;
				
				if (dataCentr.tir4_Record50 > 69 && dataCentr.tir4_Record50 < 90)
				
					GetComponent<GUITexture>().texture = star3;
				
				if (dataCentr.tir4_Record50 > 89 && dataCentr.tir4_Record50 < 100)
				
					GetComponent<GUITexture>().texture = star4;
				
				if (dataCentr.tir4_Record50 == 100)
				
					GetComponent<GUITexture>().texture = star5;
				
			}
			if (dvijPlayer.playerPosition == 7)
			{
				if (dataCentr.tir5_Record50 < 10)
				
					GetComponent<GUITexture>().texture = star0;
				
				if (dataCentr.tir5_Record50 > 9 && dataCentr.tir5_Record50 < 40)
				
					GetComponent<GUITexture>().texture = star1;
				
				if (dataCentr.tir5_Record50 > 39 && dataCentr.tir5_Record50 < 70)
				
					GetComponent<GUITexture>().texture = star2;
				
				if (dataCentr.tir5_Record50 > 69 && dataCentr.tir5_Record50 < 90)
				
					GetComponent<GUITexture>().texture = star3;
				
				if (dataCentr.tir5_Record50 > 89 && dataCentr.tir5_Record50 < 100)
				
					GetComponent<GUITexture>().texture = star4;
				
				if (dataCentr.tir5_Record50 == 100)
				
					GetComponent<GUITexture>().texture = star5;
				
			}
		}
	}
}
