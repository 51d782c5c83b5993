/*
 * When clicked while shown, sets kom_StopPokupka on any selected magPlechi2–6 or magPricel2–5
 * item, clears uprMagazin.object_Vibran and plays a click sound. magPlechi1 and magPricel1 are not
 * checked here. Visibility follows the static sost_Text_New, applied only on change.
 */
using UnityEngine;
public class textNoMoney : MonoBehaviour
{
	public AudioClip clickSound;
	public static bool sost_Text_New;
	private bool sost_Text_Tek;
	private float screenW;
	private float koefW;
	public virtual void Start()
	{
		screenW = Screen.width;
		koefW = screenW / 800;
		// At 1600 pixels wide koefW is 2 and the inset is (-510, -68, 1022, 138).
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-255 * koefW, -34 * koefW, 511 * koefW, 69 * koefW);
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
		// A click does nothing while hidden, because sost_Text_Tek rather than sost_Text_New is
		// tested.
		if (sost_Text_Tek == true)
		{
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
