/*
 * When clicked while shown, handles each magPlechi and magPricel item whose object_Vibran is set.
 * On its first purchase it subtracts the cost from dataCentr.myCredits and marks it owned, then
 * makes it the equipped one and requests a save. Afterwards it raises
 * crossbowDemo.crossbow_View_New and plays a click sound. Visibility follows the static
 * sost_Text_New flag, applied in Update only on change.
 */
using UnityEngine;
public class textKupitYes : MonoBehaviour
{
	public AudioClip clickSound;
	public static bool sost_Text_New;
	private bool sost_Text_Tek;
	private float screenW;
	private float koefW;
	public virtual void Start()
	{
		screenW = Screen.width;
		// At 1600 pixels wide koefW is 2, giving an inset of (-90, -40, 180, 82).
		koefW = screenW / 800;
		gameObject.GetComponent<GUITexture>().pixelInset = new Rect(-45 * koefW, -20 * koefW, 90 * koefW, 41 * koefW);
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
		if (sost_Text_Tek == true)
		{
			// Same pattern for every item. The cost is subtracted only while the item's on-flag is
			// 0, so confirming an already owned item just equips it again at no charge.
			// kom_StopPokupka is set for the item, stoitPlechi records which of 1–6 is equipped,
			// and saveDan asks for the data to be saved.
			if (magPlechi1.object_Vibran == true)
			{
				if (dataCentr.onPlechi_1 == 0)
				{
					dataCentr.myCredits -= 1000;
					dataCentr.onPlechi_1 = 1;
				}
				magPlechi1.kom_StopPokupka = true;
				// If several Plechi items are selected, each later check overwrites stoitPlechi,
				// so the highest-numbered one stays equipped while every unowned one is still
				// charged.
				dataCentr.stoitPlechi = 1;
				dataCentr.saveDan = true;
			}
			if (magPlechi2.object_Vibran == true)
			{
				if (dataCentr.onPlechi_2 == 0)
				{
					dataCentr.myCredits -= 1000;
					dataCentr.onPlechi_2 = 1;
				}
				magPlechi2.kom_StopPokupka = true;
				dataCentr.stoitPlechi = 2;
				dataCentr.saveDan = true;
			}
			if (magPlechi3.object_Vibran == true)
			{
				if (dataCentr.onPlechi_3 == 0)
				{
					dataCentr.myCredits -= 2000;
					dataCentr.onPlechi_3 = 1;
				}
				magPlechi3.kom_StopPokupka = true;
				dataCentr.stoitPlechi = 3;
				dataCentr.saveDan = true;
			}
			if (magPlechi4.object_Vibran == true)
			{
				if (dataCentr.onPlechi_4 == 0)
				{
					dataCentr.myCredits -= 3000;
					dataCentr.onPlechi_4 = 1;
				}
				magPlechi4.kom_StopPokupka = true;
				dataCentr.stoitPlechi = 4;
				dataCentr.saveDan = true;
			}
			if (magPlechi5.object_Vibran == true)
			{
				if (dataCentr.onPlechi_5 == 0)
				{
					dataCentr.myCredits -= 6000;
					dataCentr.onPlechi_5 = 1;
				}
				magPlechi5.kom_StopPokupka = true;
				dataCentr.stoitPlechi = 5;
				dataCentr.saveDan = true;
			}
			if (magPlechi6.object_Vibran == true)
			{
				if (dataCentr.onPlechi_6 == 0)
				{
					dataCentr.myCredits -= 12000;
					dataCentr.onPlechi_6 = 1;
				}
				magPlechi6.kom_StopPokupka = true;
				dataCentr.stoitPlechi = 6;
				dataCentr.saveDan = true;
			}
			// Sights follow the same pattern with stoitPricel 1–5; their costs are 1500, 1500,
			// 2000, 3500 and 8000.
			if (magPricel1.object_Vibran == true)
			{
				if (dataCentr.onPricel_1 == 0)
				{
					dataCentr.myCredits -= 1500;
					dataCentr.onPricel_1 = 1;
				}
				magPricel1.kom_StopPokupka = true;
				dataCentr.stoitPricel = 1;
				dataCentr.saveDan = true;
			}
			if (magPricel2.object_Vibran == true)
			{
				if (dataCentr.onPricel_2 == 0)
				{
					dataCentr.myCredits -= 1500;
					dataCentr.onPricel_2 = 1;
				}
				magPricel2.kom_StopPokupka = true;
				dataCentr.stoitPricel = 2;
				dataCentr.saveDan = true;
			}
			if (magPricel3.object_Vibran == true)
			{
				if (dataCentr.onPricel_3 == 0)
				{
					dataCentr.myCredits -= 2000;
					dataCentr.onPricel_3 = 1;
				}
				magPricel3.kom_StopPokupka = true;
				dataCentr.stoitPricel = 3;
				dataCentr.saveDan = true;
			}
			if (magPricel4.object_Vibran == true)
			{
				if (dataCentr.onPricel_4 == 0)
				{
					dataCentr.myCredits -= 3500;
					dataCentr.onPricel_4 = 1;
				}
				magPricel4.kom_StopPokupka = true;
				dataCentr.stoitPricel = 4;
				dataCentr.saveDan = true;
			}
			if (magPricel5.object_Vibran == true)
			{
				if (dataCentr.onPricel_5 == 0)
				{
					dataCentr.myCredits -= 8000;
					dataCentr.onPricel_5 = 1;
				}
				magPricel5.kom_StopPokupka = true;
				dataCentr.stoitPricel = 5;
				dataCentr.saveDan = true;
			}
			// Raised after all the checks, whether or not any item was selected.
			crossbowDemo.crossbow_View_New = true;
			gameObject.GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
		}
	}
}
