/*
 * Runs a shop item: a click while the shop is active and no item is selected marks it selected,
 * both here and in uprMagazin.object_Vibran, and shows ballistik. When the shop becomes inactive,
 * the item drops its selection and hides ballistik.
 */
using UnityEngine;

public class magBalistikMonitor : MonoBehaviour
{
    public AudioClip clickSound;	
    public static bool object_Active = false;
    public static bool object_Vibran = false;
    public static bool kom_StopPokupka = false;
    public virtual void Update()
    {
        if ((object_Active == false) && (object_Vibran == true))
        {
            // Only this item's own flag is cleared here; uprMagazin.object_Vibran is left as it
            // is.
            object_Vibran = false;
            ballistik.sost_Object_New = false;			
        }
    }
    public virtual void OnMouseDown()
    {
        if ((object_Active == true) && (object_Vibran == false) && (uprMagazin.object_Vibran == false))
        {
            object_Vibran = true;
            uprMagazin.object_Vibran = true;
            ballistik.sost_Object_New = true;			
            GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
        }
    }
}
