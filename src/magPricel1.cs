/*
 * Shop item that a click selects and then spins at a display spot. Update checks only
 * dataCentr.onPricel_1, with no credit test: when it is 1, the owned notice and the yes/no texts
 * are raised. The selection ends through kom_StopPokupka or by clearing object_Active.
 */
using UnityEngine;

public class magPricel1 : MonoBehaviour
{
	public AudioClip clickSound;

	public static bool object_Active = false;

	public static bool object_Vibran = false;

	public static bool kom_StopPokupka = false;
	public virtual void Update()
	{
		if (object_Active == true && object_Vibran == true)
		{
			// With onPricel_1 at any value other than 1, no text flag is raised, and only the move
			// and spin run.
			if (dataCentr.onPricel_1 == 1)
			{
				textKuplen.sost_Text_New = true;
				textKupitYes.sost_Text_New = true;
				textKupitNo.sost_Text_New = true;
			}
			AnimPosition();
			if (kom_StopPokupka == true)
			{
				kom_StopPokupka = false;
				textKupit.sost_Text_New = false;
				textKupitYes.sost_Text_New = false;
				textKupitNo.sost_Text_New = false;
				textKuplen.sost_Text_New = false;
				textNoMoney.sost_Text_New = false;
				NachPosition();
				object_Vibran = false;
			}
		}
		if (!object_Active && object_Vibran == true)
		{
			textKupit.sost_Text_New = false;
			textKupitYes.sost_Text_New = false;
			textKupitNo.sost_Text_New = false;
			textKuplen.sost_Text_New = false;
			textNoMoney.sost_Text_New = false;
			NachPosition();
			object_Vibran = false;
		}
	}

	public virtual void OnMouseDown()
	{
		// The shop-wide uprMagazin.object_Vibran check keeps a second item from being selected
		// while one is on display; this class sets that flag but does not clear it.
		if (object_Active == true && !object_Vibran && !uprMagazin.object_Vibran)
		{
			object_Vibran = true;
			uprMagazin.object_Vibran = true;
			gameObject.GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
		}
	}

	public virtual void NachPosition()
	{
		transform.localPosition = new Vector3(1.040f, 2.670f, 0.910f);
		transform.localRotation = Quaternion.Euler(0, 0, 320f);
	}

	public virtual void AnimPosition()
	{
		transform.localPosition = new Vector3(0, 0.5f, 1.55f);
		transform.Rotate( new Vector3(0, 0, 90 * Time.deltaTime) , Space.Self);
	}
}
