/*
 * Every frame, Update brings a set of scene objects into line with static state held in other
 * classes. While player_Go is true, pressing Escape does several things: it clears object_Active
 * on magPlechi1 to 6, magPricel1 to 5 and the two monitor classes, clears
 * crossbowDemo.crossbow_View_New and object_Vibran, writes 2 to dvijPlayer.komDvijenie and clears
 * player_Go. On frames without Escape, those object_Active flags are forced back to true instead.
 * Whatever player_Go is, each tabCena/tabInfo pair for plechi 2 to 6 and pricel 2 to 5 is switched
 * by whether its dataCentr value is zero. Last, the plechi and pricel objects numbered by
 * dataCentr.stoitPlechi and stoitPricel are hidden and the others shown, skipping any whose
 * object_Vibran flag is set.
 */
using UnityEngine;

public class uprMagazin : MonoBehaviour {

	/// <summary>
	/// Static gate for the Escape handler and the re-enable block in Update; it starts false, and
	/// within this class it is only ever cleared, by the Escape branch.
	/// </summary>
	public static bool player_Go = false;
	/// <summary>
	/// Static flag that Update only writes, setting it false when Escape ends the player_Go state.
	/// </summary>
	public static bool object_Vibran = false; 
	
	//Ценники
	public GameObject tabCenaPlech2;
	/// <summary>
	/// tabCenaPlech2, declared above, through tabCenaPlech6 pair by number with tabInfoPlech2
	/// through tabInfoPlech6; after each Update exactly one object of a pair is active, the tabCena
	/// one when dataCentr.onPlechi_N is 0.
	/// </summary>
	public GameObject tabCenaPlech3;
	public GameObject tabCenaPlech4;
	public GameObject tabCenaPlech5;
	public GameObject tabCenaPlech6;
	
	/// <summary>
	/// Same pairing for pricel numbers 2 to 5, with tabInfoPricel2 to 5, chosen by
	/// dataCentr.onPricel_N.
	/// </summary>
	public GameObject tabCenaPricel2;
	public GameObject tabCenaPricel3;
	public GameObject tabCenaPricel4;
	public GameObject tabCenaPricel5;
	
	//Информационные таблички
	public GameObject tabInfoPlech2;
	/// <summary>
	/// tabInfoPlech2, declared above, through tabInfoPlech6 are active exactly when the matching
	/// dataCentr.onPlechi_N is nonzero.
	/// </summary>
	public GameObject tabInfoPlech3;
	public GameObject tabInfoPlech4;
	public GameObject tabInfoPlech5;
	public GameObject tabInfoPlech6;
	
	/// <summary>
	/// Active exactly when the matching dataCentr.onPricel_N is nonzero.
	/// </summary>
	public GameObject tabInfoPricel2;
	public GameObject tabInfoPricel3;
	public GameObject tabInfoPricel4;
	public GameObject tabInfoPricel5;
	
	//Плеши в магазине
	public GameObject plechi1;
	/// <summary>
	/// plechi1, declared above, through plechi6: the one numbered dataCentr.stoitPlechi is hidden
	/// and the rest shown, but any whose magPlechiN.object_Vibran is true is left in its current
	/// state.
	/// </summary>
	public GameObject plechi2;
	public GameObject plechi3;
	public GameObject plechi4;
	public GameObject plechi5;
	public GameObject plechi6;
	
	/// <summary>
	/// pricel1 to pricel5 follow the same rule with dataCentr.stoitPricel and
	/// magPricelN.object_Vibran.
	/// </summary>
	public GameObject pricel1;
	public GameObject pricel2;
	public GameObject pricel3;
	public GameObject pricel4;
	public GameObject pricel5;
	
	/// <summary>
	/// Four passes run in this order each frame. Every SetActive call sits behind an activeSelf
	/// test, so an object already in the wanted state is not set again; every GameObject field must
	/// be assigned, since each is read every frame.
	/// </summary>
	void Update () 
	{
		// The Escape check comes before the re-enable checks so that, on the frame Escape is
		// pressed, player_Go is already false and the player_Go == true guards below stop the
		// flags just cleared from being set back to true in the same pass.
		if(player_Go == true)
		{
			// GetKey is true on every frame the key is held, but after the first such frame
			// player_Go is false and this block is no longer entered.
			if(Input.GetKey(KeyCode.Escape))
			{
				// Clears all thirteen object_Active flags: six magPlechi, five magPricel and,
				// further down, the two monitor classes.
				magPlechi1.object_Active = false;
				magPlechi2.object_Active = false;
				magPlechi3.object_Active = false;
				magPlechi4.object_Active = false;
				magPlechi5.object_Active = false;
				magPlechi6.object_Active = false;
				
				magPricel1.object_Active = false;
				magPricel2.object_Active = false;
				magPricel3.object_Active = false;
				magPricel4.object_Active = false;
				magPricel5.object_Active = false;
				
				crossbowDemo.crossbow_View_New = false;
				
				magBalistikMonitor.object_Active = false;
				magVideoMonitor.object_Active = false;
				
				object_Vibran = false;
				
				// The value 2 goes to dvijPlayer.komDvijenie; player_Go is cleared last, which
				// shuts off both this handler and the re-enable block for later frames.
				dvijPlayer.komDvijenie = 2;
				player_Go = false;
			}
			
			// While player_Go stays true, any of the thirteen object_Active flags found false here
			// is set back to true, so a flag cleared by another class is restored on this
			// component's next Update.
			if(magPlechi1.object_Active == false && player_Go == true)
				magPlechi1.object_Active = true;
				
			if(magPlechi2.object_Active == false && player_Go == true)
				magPlechi2.object_Active = true;
				
			if(magPlechi3.object_Active == false && player_Go == true)
				magPlechi3.object_Active = true;
				
			if(magPlechi4.object_Active == false && player_Go == true)
				magPlechi4.object_Active = true;
				
			if(magPlechi5.object_Active == false && player_Go == true)
				magPlechi5.object_Active = true;
				
			if(magPlechi6.object_Active == false && player_Go == true)
				magPlechi6.object_Active = true;
				
			if(magPricel1.object_Active == false && player_Go == true)
				magPricel1.object_Active = true;
				
			if(magPricel2.object_Active == false && player_Go == true)
				magPricel2.object_Active = true;
				
			if(magPricel3.object_Active == false && player_Go == true)
				magPricel3.object_Active = true;
				
			if(magPricel4.object_Active == false && player_Go == true)
				magPricel4.object_Active = true;
				
			if(magPricel5.object_Active == false && player_Go == true)
				magPricel5.object_Active = true;
				
			if(magBalistikMonitor.object_Active == false && player_Go == true)
				magBalistikMonitor.object_Active = true;
				
			if(magVideoMonitor.object_Active == false && player_Go == true)
				magVideoMonitor.object_Active = true;
		}
		
		// Ценники на плеши
		if(dataCentr.onPlechi_2 == 0)
		{
			// Worked case: onPlechi_2 equal to 0 shows tabCenaPlech2 and hides tabInfoPlech2.
			if(tabCenaPlech2.activeSelf == false)
				tabCenaPlech2.SetActive(true);
				
			if(tabInfoPlech2.activeSelf == true)
				tabInfoPlech2.SetActive(false);
		}
		else
		{
			// Any nonzero onPlechi_2, such as 1 or -1, lands here and shows tabInfoPlech2 instead.
			if(tabCenaPlech2.activeSelf == true)
				tabCenaPlech2.SetActive(false);
				
			if(tabInfoPlech2.activeSelf == false)
				tabInfoPlech2.SetActive(true);
		}
		
		// Plechi 3 to 6 repeat the test on their own dataCentr fields, each pair decided
		// independently of the others.
		if(dataCentr.onPlechi_3 == 0)
		{
			if(tabCenaPlech3.activeSelf == false)
				tabCenaPlech3.SetActive(true);
				
			if(tabInfoPlech3.activeSelf == true)
				tabInfoPlech3.SetActive(false);
		}
		else
		{
			if(tabCenaPlech3.activeSelf == true)
				tabCenaPlech3.SetActive(false);
				
			if(tabInfoPlech3.activeSelf == false)
				tabInfoPlech3.SetActive(true);
		}
		
		if(dataCentr.onPlechi_4 == 0)
		{
			if(tabCenaPlech4.activeSelf == false)
				tabCenaPlech4.SetActive(true);
				
			if(tabInfoPlech4.activeSelf == true)
				tabInfoPlech4.SetActive(false);
		}
		else
		{
			if(tabCenaPlech4.activeSelf == true)
				tabCenaPlech4.SetActive(false);
				
			if(tabInfoPlech4.activeSelf == false)
				tabInfoPlech4.SetActive(true);
		}
		
		if(dataCentr.onPlechi_5 == 0)
		{
			if(tabCenaPlech5.activeSelf == false)
				tabCenaPlech5.SetActive(true);
				
			if(tabInfoPlech5.activeSelf == true)
				tabInfoPlech5.SetActive(false);
		}
		else
		{
			if(tabCenaPlech5.activeSelf == true)
				tabCenaPlech5.SetActive(false);
				
			if(tabInfoPlech5.activeSelf == false)
				tabInfoPlech5.SetActive(true);
		}
		
		if(dataCentr.onPlechi_6 == 0)
		{
			if(tabCenaPlech6.activeSelf == false)
				tabCenaPlech6.SetActive(true);
				
			if(tabInfoPlech6.activeSelf == true)
				tabInfoPlech6.SetActive(false);
		}
		else
		{
			if(tabCenaPlech6.activeSelf == true)
				tabCenaPlech6.SetActive(false);
				
			if(tabInfoPlech6.activeSelf == false)
				tabInfoPlech6.SetActive(true);
		}
		
		
		// Ценники на прицелы
		if(dataCentr.onPricel_2 == 0)
		{
			// Pricel 2 to 5 use the same zero/nonzero rule on dataCentr.onPricel_N.
			if(tabCenaPricel2.activeSelf == false)
				tabCenaPricel2.SetActive(true);
				
			if(tabInfoPricel2.activeSelf == true)
				tabInfoPricel2.SetActive(false);
		}
		else
		{
			if(tabCenaPricel2.activeSelf == true)
				tabCenaPricel2.SetActive(false);
				
			if(tabInfoPricel2.activeSelf == false)
				tabInfoPricel2.SetActive(true);
		}
		
		if(dataCentr.onPricel_3 == 0)
		{
			if(tabCenaPricel3.activeSelf == false)
				tabCenaPricel3.SetActive(true);
				
			if(tabInfoPricel3.activeSelf == true)
				tabInfoPricel3.SetActive(false);
		}
		else
		{
			if(tabCenaPricel3.activeSelf == true)
				tabCenaPricel3.SetActive(false);
				
			if(tabInfoPricel3.activeSelf == false)
				tabInfoPricel3.SetActive(true);
		}
		
		if(dataCentr.onPricel_4 == 0)
		{
			if(tabCenaPricel4.activeSelf == false)
				tabCenaPricel4.SetActive(true);
				
			if(tabInfoPricel4.activeSelf == true)
				tabInfoPricel4.SetActive(false);
		}
		else
		{
			if(tabCenaPricel4.activeSelf == true)
				tabCenaPricel4.SetActive(false);
				
			if(tabInfoPricel4.activeSelf == false)
				tabInfoPricel4.SetActive(true);
		}
		
		if(dataCentr.onPricel_5 == 0)
		{
			if(tabCenaPricel5.activeSelf == false)
				tabCenaPricel5.SetActive(true);
				
			if(tabInfoPricel5.activeSelf == true)
				tabInfoPricel5.SetActive(false);
		}
		else
		{
			if(tabCenaPricel5.activeSelf == true)
				tabCenaPricel5.SetActive(false);
				
			if(tabInfoPricel5.activeSelf == false)
				tabInfoPricel5.SetActive(true);
		}
		
		
		
		// Обновление плешей
		if(dataCentr.stoitPlechi == 1)
		{
			// Worked case: stoitPlechi 1 hides plechi1 and shows plechi2 to plechi6; an index
			// whose magPlechiN.object_Vibran is true is skipped both ways, so that object stays as
			// it is.
			if(plechi1.activeSelf == true && magPlechi1.object_Vibran == false)
				plechi1.SetActive(false);
				
			if(plechi2.activeSelf == false && magPlechi2.object_Vibran == false)
				plechi2.SetActive(true);
				
			if(plechi3.activeSelf == false && magPlechi3.object_Vibran == false)
				plechi3.SetActive(true);
				
			if(plechi4.activeSelf == false && magPlechi4.object_Vibran == false)
				plechi4.SetActive(true);
				
			if(plechi5.activeSelf == false && magPlechi5.object_Vibran == false)
				plechi5.SetActive(true);
				
			if(plechi6.activeSelf == false && magPlechi6.object_Vibran == false)
				plechi6.SetActive(true);
		}
		
		// Each stoitPlechi value has its own if rather than else-if; since the value can equal
		// only one of them, at most one of the six blocks runs per frame.
		if(dataCentr.stoitPlechi == 2)
		{
			if(plechi2.activeSelf == true && magPlechi2.object_Vibran == false)
				plechi2.SetActive(false);
				
			if(plechi1.activeSelf == false && magPlechi1.object_Vibran == false)
				plechi1.SetActive(true);
				
			if(plechi3.activeSelf == false && magPlechi3.object_Vibran == false)
				plechi3.SetActive(true);
				
			if(plechi4.activeSelf == false && magPlechi4.object_Vibran == false)
				plechi4.SetActive(true);
				
			if(plechi5.activeSelf == false && magPlechi5.object_Vibran == false)
				plechi5.SetActive(true);
				
			if(plechi6.activeSelf == false && magPlechi6.object_Vibran == false)
				plechi6.SetActive(true);
		}
		
		if(dataCentr.stoitPlechi == 3)
		{
			if(plechi3.activeSelf == true && magPlechi3.object_Vibran == false)
				plechi3.SetActive(false);
				
			if(plechi1.activeSelf == false && magPlechi1.object_Vibran == false)
				plechi1.SetActive(true);
				
			if(plechi2.activeSelf == false && magPlechi2.object_Vibran == false)
				plechi2.SetActive(true);
				
			if(plechi4.activeSelf == false && magPlechi4.object_Vibran == false)
				plechi4.SetActive(true);
				
			if(plechi5.activeSelf == false && magPlechi5.object_Vibran == false)
				plechi5.SetActive(true);
				
			if(plechi6.activeSelf == false && magPlechi6.object_Vibran == false)
				plechi6.SetActive(true);
		}
		
		if(dataCentr.stoitPlechi == 4)
		{
			if(plechi4.activeSelf == true && magPlechi4.object_Vibran == false)
				plechi4.SetActive(false);
				
			if(plechi1.activeSelf == false && magPlechi1.object_Vibran == false)
				plechi1.SetActive(true);
				
			if(plechi2.activeSelf == false && magPlechi2.object_Vibran == false)
				plechi2.SetActive(true);
				
			if(plechi3.activeSelf == false && magPlechi3.object_Vibran == false)
				plechi3.SetActive(true);
				
			if(plechi5.activeSelf == false && magPlechi5.object_Vibran == false)
				plechi5.SetActive(true);
				
			if(plechi6.activeSelf == false && magPlechi6.object_Vibran == false)
				plechi6.SetActive(true);
		}
		
		if(dataCentr.stoitPlechi == 5)
		{
			if(plechi5.activeSelf == true && magPlechi5.object_Vibran == false)
				plechi5.SetActive(false);
				
			if(plechi1.activeSelf == false && magPlechi1.object_Vibran == false)
				plechi1.SetActive(true);
				
			if(plechi2.activeSelf == false && magPlechi2.object_Vibran == false)
				plechi2.SetActive(true);
				
			if(plechi3.activeSelf == false && magPlechi3.object_Vibran == false)
				plechi3.SetActive(true);
				
			if(plechi4.activeSelf == false && magPlechi4.object_Vibran == false)
				plechi4.SetActive(true);
				
			if(plechi6.activeSelf == false && magPlechi6.object_Vibran == false)
				plechi6.SetActive(true);
		}
		
		// Last plechi case; a stoitPlechi of 0, 7 or any other value outside 1 to 6 runs no block,
		// and the plechi objects keep their current state.
		if(dataCentr.stoitPlechi == 6)
		{
			if(plechi6.activeSelf == true && magPlechi6.object_Vibran == false)
				plechi6.SetActive(false);
				
			if(plechi1.activeSelf == false && magPlechi1.object_Vibran == false)
				plechi1.SetActive(true);
				
			if(plechi2.activeSelf == false && magPlechi2.object_Vibran == false)
				plechi2.SetActive(true);
				
			if(plechi3.activeSelf == false && magPlechi3.object_Vibran == false)
				plechi3.SetActive(true);
				
			if(plechi4.activeSelf == false && magPlechi4.object_Vibran == false)
				plechi4.SetActive(true);
				
			if(plechi5.activeSelf == false && magPlechi5.object_Vibran == false)
				plechi5.SetActive(true);
		}
		
		// Обновление прицелов
		if(dataCentr.stoitPricel == 1)
		{
			// Worked case: stoitPricel 1 hides pricel1 and shows pricel2 to pricel5, again
			// skipping any index whose magPricelN.object_Vibran is true.
			if(pricel1.activeSelf == true && magPricel1.object_Vibran == false)
				pricel1.SetActive(false);
				
			if(pricel2.activeSelf == false && magPricel2.object_Vibran == false)
				pricel2.SetActive(true);
				
			if(pricel3.activeSelf == false && magPricel3.object_Vibran == false)
				pricel3.SetActive(true);
				
			if(pricel4.activeSelf == false && magPricel4.object_Vibran == false)
				pricel4.SetActive(true);
				
			if(pricel5.activeSelf == false && magPricel5.object_Vibran == false)
				pricel5.SetActive(true);
		}
		
		if(dataCentr.stoitPricel == 2)
		{
			if(pricel2.activeSelf == true && magPricel2.object_Vibran == false)
				pricel2.SetActive(false);
				
			if(pricel1.activeSelf == false && magPricel1.object_Vibran == false)
				pricel1.SetActive(true);
				
			if(pricel3.activeSelf == false && magPricel3.object_Vibran == false)
				pricel3.SetActive(true);
				
			if(pricel4.activeSelf == false && magPricel4.object_Vibran == false)
				pricel4.SetActive(true);
				
			if(pricel5.activeSelf == false && magPricel5.object_Vibran == false)
				pricel5.SetActive(true);
		}
		
		if(dataCentr.stoitPricel == 3)
		{
			if(pricel3.activeSelf == true && magPricel3.object_Vibran == false)
				pricel3.SetActive(false);
				
			if(pricel1.activeSelf == false && magPricel1.object_Vibran == false)
				pricel1.SetActive(true);
				
			if(pricel2.activeSelf == false && magPricel2.object_Vibran == false)
				pricel2.SetActive(true);
				
			if(pricel4.activeSelf == false && magPricel4.object_Vibran == false)
				pricel4.SetActive(true);
				
			if(pricel5.activeSelf == false && magPricel5.object_Vibran == false)
				pricel5.SetActive(true);
		}
		
		if(dataCentr.stoitPricel == 4)
		{
			if(pricel4.activeSelf == true && magPricel4.object_Vibran == false)
				pricel4.SetActive(false);
				
			if(pricel1.activeSelf == false && magPricel1.object_Vibran == false)
				pricel1.SetActive(true);
				
			if(pricel2.activeSelf == false && magPricel2.object_Vibran == false)
				pricel2.SetActive(true);
				
			if(pricel3.activeSelf == false && magPricel3.object_Vibran == false)
				pricel3.SetActive(true);
				
			if(pricel5.activeSelf == false && magPricel5.object_Vibran == false)
				pricel5.SetActive(true);
		}
		
		// Last pricel case; values outside 1 to 5 leave the pricel objects untouched.
		if(dataCentr.stoitPricel == 5)
		{
			if(pricel5.activeSelf == true && magPricel5.object_Vibran == false)
				pricel5.SetActive(false);
				
			if(pricel1.activeSelf == false && magPricel1.object_Vibran == false)
				pricel1.SetActive(true);
				
			if(pricel2.activeSelf == false && magPricel2.object_Vibran == false)
				pricel2.SetActive(true);
				
			if(pricel3.activeSelf == false && magPricel3.object_Vibran == false)
				pricel3.SetActive(true);
				
			if(pricel4.activeSelf == false && magPricel4.object_Vibran == false)
				pricel4.SetActive(true);
		}
	}
}
