/*
 * Runs a shop item priced at 2000 credits: once selected, it moves each frame to a display point,
 * spins, and raises the buy, owned or no-money texts as its state calls for. A kom_StopPokupka
 * command or the shop becoming inactive hides all five texts, restores the rest pose and clears
 * the selection. A click selects the item only when uprMagazin.object_Vibran is false.
 */
using UnityEngine;

public class magPlechi3 : MonoBehaviour
{
    public AudioClip clickSound;	
    public static bool object_Active = false;
    public static bool object_Vibran = false;
    public static bool kom_StopPokupka = false;

    public virtual void Update()
    {
        if ((object_Active == true) && (object_Vibran == true))
        {
            // The case is picked every frame. With 2500 credits and onPlechi_3 at 0 the buy prompt
            // shows. If the item is owned, the owned text shows even with 1500 credits, because
            // ownership is tested before money. Raised flags are not lowered here, so if credits
            // change during a selection, texts from two branches can stay up until the item is
            // deselected.
            if ((dataCentr.myCredits >= 2000) && (dataCentr.onPlechi_3 == 0))
            {
                textKupit.sost_Text_New = true;
                textKupitYes.sost_Text_New = true;
                textKupitNo.sost_Text_New = true;
            }
            else if (dataCentr.onPlechi_3 == 1)
            {
                textKuplen.sost_Text_New = true;
                textKupitYes.sost_Text_New = true;
                textKupitNo.sost_Text_New = true;
            }
            else if (dataCentr.myCredits < 2000)
                textNoMoney.sost_Text_New = true;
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
                object_Vibran = false;
            }			
        }
        // If the shop becomes inactive while the item is selected, the same cleanup runs, and
        // uprMagazin.object_Vibran is left set.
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
        // The rest pose is on the left, mirroring magPlechi1's x of 1.3.
        transform.localPosition = new Vector3(-1.3f, 3.945f, 1.2f);
        transform.localRotation = Quaternion.Euler(0, 0, 0);
    }
	
    public virtual void AnimPosition()
    {
        transform.localPosition = new Vector3(0, 1.2f, 1.5f);		
        // Turns 90 degrees per second about the local Z axis.
        transform.Rotate(new Vector3(0, 0, Time.deltaTime*90), Space.Self);
    }
}
