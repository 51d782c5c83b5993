/*
 * When clicked while shown, sets kom_StopPokupka on every magPlechi1–6 and magPricel1–5 item whose
 * object_Vibran is set, clears uprMagazin.object_Vibran for each of them and plays a click sound.
 * No credits or ownership flags change. Visibility follows the static sost_Text_New flag, applied
 * in Update only when it changes.
 */
using UnityEngine;
public class textKupitNo : MonoBehaviour
{
	public AudioClip clickSound;
	public static bool sost_Text_New;
	/// <summary>
	/// Last visibility actually applied. It starts false, so the GUITexture keeps its scene state
	/// until sost_Text_New first becomes true.
	/// </summary>
	private bool sost_Text_Tek;
	private float screenW;
	private float koefW;
	public virtual void Start()
	{
		screenW = Screen.width;
		// Layout is authored for an 800-pixel-wide screen: at 1600 wide koefW is 2 and the inset
		// is (-60, -40, 122, 82). Height is also scaled by koefW, which keeps the proportions.
		koefW = screenW / 800;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-30 * koefW, -20 * koefW, 61 * koefW, 41 * koefW);
	}
	public virtual void Update()
	{
		if (sost_Text_New != sost_Text_Tek)
		{
			gameObject.GetComponent<GUITexture>().enabled = sost_Text_New;
			sost_Text_Tek = sost_Text_New;
		}
	}
	public virtual void OnMouseUp()
	{
		// Tests the applied flag rather than sost_Text_New, so clicks are ignored while hidden.
		if (sost_Text_Tek == true)
		{
			if (magPlechi1.object_Vibran == true)
			{
				magPlechi1.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPlechi2.object_Vibran == true)
			{
				magPlechi2.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPlechi3.object_Vibran == true)
			{
				magPlechi3.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPlechi4.object_Vibran == true)
			{
				magPlechi4.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPlechi5.object_Vibran == true)
			{
				magPlechi5.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPlechi6.object_Vibran == true)
			{
				magPlechi6.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPricel1.object_Vibran == true)
			{
				magPricel1.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPricel2.object_Vibran == true)
			{
				magPricel2.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPricel3.object_Vibran == true)
			{
				magPricel3.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPricel4.object_Vibran == true)
			{
				magPricel4.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			if (magPricel5.object_Vibran == true)
			{
				magPricel5.kom_StopPokupka = true;
				uprMagazin.object_Vibran = false;
			}
			gameObject.GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
		}
	}
}
