/*
 * Runs a shop item: once selected, it moves each frame to a display point, spins there, and raises
 * the static flags of the purchase texts. A kom_StopPokupka command or the shop becoming inactive
 * hides all five texts, restores the rest pose and clears the selection. A click selects the item
 * only when uprMagazin.object_Vibran is false, which keeps one item selected at a time.
 */
using UnityEngine;

public class magPlechi1 : MonoBehaviour
{
    public AudioClip clickSound;	
    public static bool object_Active = false;
    public static bool object_Vibran = false;
    public static bool kom_StopPokupka = false;

    public virtual void Update()
    {
        if ((object_Active == true) && (object_Vibran == true))
        {
            // This item has no price check: the prompt texts are raised only when it is already
            // owned, and none are raised otherwise.
            if (dataCentr.onPlechi_1 == 1)
            {
                textKuplen.sost_Text_New = true;
                textKupitYes.sost_Text_New = true;
                textKupitNo.sost_Text_New = true;
            }
            // Each frame resets the position but keeps the rotation, so the spin builds up.
            AnimPosition();			
            // A one-shot command that is cleared as soon as it is consumed here.
            if (kom_StopPokupka == true)
            {
                kom_StopPokupka = false;
                textKupit.sost_Text_New = false;
                textKupitYes.sost_Text_New = false;
                textKupitNo.sost_Text_New = false;
                textKuplen.sost_Text_New = false;
                textNoMoney.sost_Text_New = false;
                NachPosition();				
                // uprMagazin.object_Vibran is not cleared here.
                object_Vibran = false;
            }			
        }
        if ((object_Active == false) && (object_Vibran == true))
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
        if ((object_Active == true) && (object_Vibran == false) && (uprMagazin.object_Vibran == false))
        {
            object_Vibran = true;
            uprMagazin.object_Vibran = true;		
            GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
        }
    }
	
    public virtual void NachPosition()
    {
        // The rest pose is on the right; magPlechi2 rests at x 0 and magPlechi3 at -1.3.
        transform.localPosition = new Vector3(1.3f, 3.945f, 1.2f);
        transform.localRotation = Quaternion.Euler(0, 0, 0);
    }
	
    public virtual void AnimPosition()
    {
        transform.localPosition = new Vector3(0, 1.2f, 1.5f);		
        // Turns 90 degrees per second about the local Z axis.
        transform.Rotate(new Vector3(0, 0, Time.deltaTime*90), Space.Self);
    }
}
