/*
 * Shop item priced at 6000 credits, driven by three static flags shared by all instances.
 * object_Active enables it, object_Vibran marks it as selected, and kom_StopPokupka is a one-shot
 * request to end the selection. A click sets both its own flag and uprMagazin.object_Vibran, so no
 * other item that checks the shop-wide flag can be picked meanwhile.
 */
using UnityEngine;

public class magPlechi5 : MonoBehaviour
{
	public AudioClip clickSound;

	public static bool object_Active = false;

	public static bool object_Vibran = false;

	public static bool kom_StopPokupka = false;
	public virtual void Update()
	{
		if (object_Active == true && object_Vibran == true)
		{
			// Text flags are only raised here, never lowered, so a text shown earlier in the
			// selection stays on until the stop or deactivate branch clears all five.
			if (dataCentr.myCredits >= 6000 && dataCentr.onPlechi_5 == 0)
			{
				textKupit.sost_Text_New = true;
				textKupitYes.sost_Text_New = true;
				textKupitNo.sost_Text_New = true;
			}
			else if (dataCentr.onPlechi_5 == 1)
			{
				textKuplen.sost_Text_New = true;
				textKupitYes.sost_Text_New = true;
				textKupitNo.sost_Text_New = true;
			}
			else if (dataCentr.myCredits < 6000)
			{
				textNoMoney.sost_Text_New = true;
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
		if (object_Active == true && !object_Vibran && !uprMagazin.object_Vibran)
		{
			object_Vibran = true;
			uprMagazin.object_Vibran = true;
			gameObject.GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
		}
	}

	public virtual void NachPosition()
	{
		transform.localPosition = new Vector3(-1.300f, 3.945f, 1.800f);
		transform.localRotation = Quaternion.Euler(0, 0, 0);
	}

	public virtual void AnimPosition()
	{
		transform.localPosition = new Vector3(0, 1.2f, 1.5f);
		// Each frame adds 90 times deltaTime degrees, so a full turn takes 4 seconds.
		transform.Rotate( new Vector3(0, 0, 90 * Time.deltaTime) , Space.Self);
	}
}
