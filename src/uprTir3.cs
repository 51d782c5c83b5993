/*
 * Runs one shooting-range round as a phase machine driven from Update while player_Go is true:
 * faza_Game moves from showing the distance buttons, through a ten-arrow series in which each
 * landing reported in strela.mestoStrela is scored by its distance from the target center, to
 * crediting coins, keeping a per-distance record and revealing up to five stars. Other objects are
 * steered only through static flags, such as the sost_*_New visibility flags, the arbalet and
 * monokol raise commands and the shared dataCentr values. Phase blocks are tested in order within
 * one frame, so a move to a higher-numbered phase also runs that phase in the same frame.
 */
using UnityEngine;

public class uprTir3 : MonoBehaviour
{
	public AudioClip clickSound;
	/// <summary>
	/// Gates the whole Update; nothing here runs until it is set, and choosing leave in the exit
	/// dialog clears it.
	/// </summary>
	public static bool player_Go=false;
	/// <summary>
	/// Current phase, 0 to 12. It returns to 0 after a finished round or on leave.
	/// </summary>
	public static int faza_Game=0;
	public static int distance_Fire=10;
	/// <summary>
	/// A positive value ends the phase 1 wait. It is copied into distance_Fire and cleared to 0,
	/// and distance_Fire then sets the coin factor and picks which record can change.
	/// </summary>
	public static int distance_Select;

	private bool menyExitTir=false;
	/// <summary>
	/// Answer from the leave dialog: 1 leaves the range and 2 closes the dialog. It is read only
	/// while menyExitTir is true and is reset to 0 once handled.
	/// </summary>
	public static int komandaExitTir=0;

	/// <summary>
	/// Shared by the delays of phases 3, 4, 6 and 8 to 11. Each transition clears it, so the next
	/// delay starts from zero.
	/// </summary>
	private float timerZad=0;

	/// <summary>
	/// Hold the squared axis differences and the straight-line distance of the last scored hit.
	/// </summary>
	public float xRast=0;
	public float yRast=0;
	public float zRast=0;
	public float allRast=0;



	void Update () 
	{
		if(player_Go==true)
		{
	
			// Shows the picker and moves straight to phase 1, so these flags are set in one frame
			// only.
			if(faza_Game==0)
			{
				textSelectDistance.sost_Text_New=true;
				textPodskazkaDistance.sost_Text_New=true;
				distance10.sost_Knopki_New=true;
				distance20.sost_Knopki_New=true;
				distance30.sost_Knopki_New=true;
				distance40.sost_Knopki_New=true;
				distance50.sost_Knopki_New=true;
				distance60.sost_Knopki_New=true;
				distance70.sost_Knopki_New=true;
				distance80.sost_Knopki_New=true;
				distance90.sost_Knopki_New=true;
				distance100.sost_Knopki_New=true;

				faza_Game=1;
			}

			if(faza_Game==1 && distance_Select>0)
			{
				distance_Fire=distance_Select;
				distance_Select=0;

				// The series starts with ten arrows and a zero score. Phase 6 ends the series once
				// kolStrel is no longer above zero.
				dataCentr.kolStrel=10;
				// Random.value lies in 0..1, so the rounded term is 0..16 and wind falls in -8..8.
				// For example, 0.3 gives 4.8, rounded to 5, so wind is 3.
				dataCentr.windSpeed=8-Mathf.RoundToInt(16*Random.value);
				dataCentr.tekScore=0;

				textSelectDistance.sost_Text_New=false;
				textPodskazkaDistance.sost_Text_New=false;

				distance10.sost_Knopki_New=false;
				distance20.sost_Knopki_New=false;
				distance30.sost_Knopki_New=false;
				distance40.sost_Knopki_New=false;
				distance50.sost_Knopki_New=false;
				distance60.sost_Knopki_New=false;
				distance70.sost_Knopki_New=false;
				distance80.sost_Knopki_New=false;
				distance90.sost_Knopki_New=false;
				distance100.sost_Knopki_New=false;

				arbalet.komandaPodnimi=1;

				strela.mestoStrela=1;

				indScore.sost_Object_New=true;
				indWind.sost_Object_New=true;
				indStrela.sost_Object_New=true;

				faza_Game=2;
			}

			if(faza_Game==2)
			{
				// Codes 20 and 11 score the shot as 0, and only the delay follows.
				if(strela.mestoStrela==20 || strela.mestoStrela==11)//кода сработало только состояние мишени (стреле попало в воздух)
				{
					timerZad=0;
					dataCentr.rezVistrel=0;
					faza_Game=3;
				}

				if(strela.mestoStrela==10)//кода по мишени
				{
					xRast=Mathf.Pow(mishenTir3.mish10X-strela.strCentrX,2);
					yRast=Mathf.Pow(mishenTir3.mish10Y-strela.strCentrY,2);
					zRast=Mathf.Pow(mishenTir3.mish10Z-strela.strCentrZ,2);
					// Euclidean distance between the arrow center and the target's ten-point
					// center.
					allRast=Mathf.Sqrt(xRast+yRast+zRast);

					// Bands are 0.06 wide and do not overlap, so exactly one score is set. For
					// example, 0.20 lies in 0.18..0.24 and scores 7, and anything beyond 0.54
					// still scores 1.
					if(allRast<=0.06f){dataCentr.rezVistrel=10;}
					if(allRast>0.06f && allRast<=0.12f){dataCentr.rezVistrel=9;}
					if(allRast>0.12f && allRast<=0.18f){dataCentr.rezVistrel=8;}
					if(allRast>0.18f && allRast<=0.24f){dataCentr.rezVistrel=7;}
					if(allRast>0.24f && allRast<=0.30f){dataCentr.rezVistrel=6;}
					if(allRast>0.30f && allRast<=0.36f){dataCentr.rezVistrel=5;}
					if(allRast>0.36f && allRast<=0.42f){dataCentr.rezVistrel=4;}
					if(allRast>0.42f && allRast<=0.48f){dataCentr.rezVistrel=3;}
					if(allRast>0.48f && allRast<=0.54f){dataCentr.rezVistrel=2;}
					if(allRast>0.54f){dataCentr.rezVistrel=1;}

					timerZad=0;
					faza_Game=3;
				}
			}

			if(faza_Game==3)
			{	
				// After 0.8 s the crossbow gets command 2. Phase 4 then waits 0.4 s more before
				// raising monokol and switching the banner on.
				timerZad=timerZad+Time.deltaTime;
		
				if(timerZad>0.8f)
				{
					arbalet.komandaPodnimi=2;

					faza_Game=4;
					timerZad=0;
				}
			}

			if(faza_Game==4)
			{
				timerZad=timerZad+Time.deltaTime;
		
				if(timerZad>0.4f)
				{
					monokol.komandaPodnimi=1;

					faza_Game=5;
					timerZad=0;

					AdInCubeReklama.BannerOn=true;
				}
			}

			// Only a click while textFireContinue reports its text as shown counts. Phase 6 then
			// starts adding time in this same frame.
			if(faza_Game==5 && textFireContinue.sost_Text_Tek==true && Input.GetMouseButtonDown(0))
			{					
				textFireContinue.sost_Text_New=false;
			
				monokol.komandaPodnimi=2;
			
				faza_Game=6;

				AdInCubeReklama.BannerOff=true;

				GetComponent<AudioSource>().PlayOneShot(clickSound,1f);
			}

			if(faza_Game==6)
			{
				timerZad=timerZad+Time.deltaTime;

				if(timerZad>0.4f)
				{
					// With arrows left, the crossbow is raised again, the arrow is reset to code 1
					// and a new wind is rolled. Phase 2 waits for the next landing from the next
					// frame on.
					if(dataCentr.kolStrel>0)
					{
						arbalet.komandaPodnimi=1;

						strela.mestoStrela=1;

						dataCentr.windSpeed=8-Mathf.RoundToInt(16*Random.value);

						faza_Game=2;
						timerZad=0;
					}
					else
					{
						indScore.sost_Object_New=false;
						indWind.sost_Object_New=false;
						indStrela.sost_Object_New=false;

						// Integer division makes the distance factor a whole number. For example,
						// distance 20 and score 73 give 2*73*1.3 = 189.8, credited as 190.
						dataCentr.dop_Coints=Mathf.RoundToInt((distance_Fire/10)*dataCentr.tekScore*1.3f);
						dataCentr.myCredits=dataCentr.myCredits+dataCentr.dop_Coints;

						// Only the chosen distance's record can rise, and only for a strictly
						// higher score. A distance that is not one of the ten steps updates no
						// record.
						if(distance_Fire==10 && dataCentr.tir3_Record10<dataCentr.tekScore){dataCentr.tir3_Record10=dataCentr.tekScore;}
						if(distance_Fire==20 && dataCentr.tir3_Record20<dataCentr.tekScore){dataCentr.tir3_Record20=dataCentr.tekScore;}
						if(distance_Fire==30 && dataCentr.tir3_Record30<dataCentr.tekScore){dataCentr.tir3_Record30=dataCentr.tekScore;}
						if(distance_Fire==40 && dataCentr.tir3_Record40<dataCentr.tekScore){dataCentr.tir3_Record40=dataCentr.tekScore;}
						if(distance_Fire==50 && dataCentr.tir3_Record50<dataCentr.tekScore){dataCentr.tir3_Record50=dataCentr.tekScore;}
						if(distance_Fire==60 && dataCentr.tir3_Record60<dataCentr.tekScore){dataCentr.tir3_Record60=dataCentr.tekScore;}
						if(distance_Fire==70 && dataCentr.tir3_Record70<dataCentr.tekScore){dataCentr.tir3_Record70=dataCentr.tekScore;}
						if(distance_Fire==80 && dataCentr.tir3_Record80<dataCentr.tekScore){dataCentr.tir3_Record80=dataCentr.tekScore;}
						if(distance_Fire==90 && dataCentr.tir3_Record90<dataCentr.tekScore){dataCentr.tir3_Record90=dataCentr.tekScore;}
						if(distance_Fire==100 && dataCentr.tir3_Record100<dataCentr.tekScore){dataCentr.tir3_Record100=dataCentr.tekScore;}

						dataCentr.saveDan=true;

						tabloSerii.sost_Object_New=true;

						timerZad=0;
						faza_Game=7;
					}
				}
			}

			// Star thresholds are a score above 9, 39, 69 and 89, then exactly 100. The first star
			// shows at once and each later one 0.5 s after the previous. The first threshold
			// missed jumps to phase 12, so a score of 75 gets three stars.
			if(faza_Game==7)
			{
				if(dataCentr.tekScore>9)
				{
					indTabStar1.sost_Object_New=true;				
					timerZad=0;
					faza_Game=8;
				}
				else
				{
					timerZad=0;
					faza_Game=12;
				}
			}
		
			if(faza_Game==8)
			{
				if(dataCentr.tekScore>39)
				{
					timerZad=timerZad+Time.deltaTime;

					if(timerZad>0.5f)
					{
						indTabStar2.sost_Object_New=true;												
						timerZad=0;
						faza_Game=9;
					}
				}
				else
				{
					timerZad=0;
					faza_Game=12;
				}
			}

			if(faza_Game==9)
			{
				if(dataCentr.tekScore>69)
				{
					timerZad=timerZad+Time.deltaTime;

					if(timerZad>0.5f)
					{
						indTabStar3.sost_Object_New=true;					
						timerZad=0;
						faza_Game=10;
					}
				}
				else
				{
					timerZad=0;
					faza_Game=12;
				}
			}

			if(faza_Game==10)
			{
				if(dataCentr.tekScore>89)
				{
					timerZad=timerZad+Time.deltaTime;

					if(timerZad>0.5f)
					{
						indTabStar4.sost_Object_New=true;										
						timerZad=0;
						faza_Game=11;
					}
				}
				else
				{
					timerZad=0;
					faza_Game=12;
				}
			}

			if(faza_Game==11)
			{
				if(dataCentr.tekScore==100)
				{
					timerZad=timerZad+Time.deltaTime;

					if(timerZad>0.5f)
					{
						indTabStar5.sost_Object_New=true;										
						timerZad=0;
						faza_Game=12;
					}
				}
				else
				{
					timerZad=0;
					faza_Game=12;
				}
			}

			// A click hides the summary and resets the round values. Phase 0 shows the picker on
			// the next frame, because its block sits above this one.
			if(faza_Game==12 && Input.GetMouseButtonDown(0))
			{			
				indScore.sost_Object_New=false;
				indWind.sost_Object_New=false;
				indStrela.sost_Object_New=false;

				tabloSerii.sost_Object_New=false;

				indTabStar1.sost_Object_New=false;
				indTabStar2.sost_Object_New=false;
				indTabStar3.sost_Object_New=false;
				indTabStar4.sost_Object_New=false;
				indTabStar5.sost_Object_New=false;

				dataCentr.tekScore=0;
				dataCentr.dop_Coints=0;
				dataCentr.rezVistrel=0;

				faza_Game=0;

				GetComponent<AudioSource>().PlayOneShot(clickSound,1f);
			}


			// Escape opens the dialog only in phases 0 to 2, with joyCentr.navedenie false and
			// strela.mestoStrela not 0. GetKey stays true while the key is held, so menyExitTir is
			// what stops the dialog from reopening.
			if(Input.GetKey(KeyCode.Escape) && menyExitTir==false && faza_Game<3 && joyCentr.navedenie==false && strela.mestoStrela!=0)
			{
				menyExitTir=true;

				arbalet.blokArbalet=true;

				maskaZatenen.sost_Maska_New=true;

				textFinishShoot.sost_Text_New=true;
				textFinishYes.sost_Knopki_New=true;
				textFinishNo.sost_Knopki_New=true;
			}

			if(menyExitTir==true)
			{
				// Leaving hides everything this class can show, lowers crossbow and monokol, sends
				// dvijPlayer command 2, clears player_Go and resets the round. Credits and records
				// keep their values.
				if(komandaExitTir==1)
				{
					komandaExitTir=0;
					menyExitTir=false;

					arbalet.blokArbalet=false;

					maskaZatenen.sost_Maska_New=false;

					textFinishShoot.sost_Text_New=false;
					textFinishYes.sost_Knopki_New=false;
					textFinishNo.sost_Knopki_New=false;

					textSelectDistance.sost_Text_New=false;
					textPodskazkaDistance.sost_Text_New=false;

					distance10.sost_Knopki_New=false;
					distance20.sost_Knopki_New=false;
					distance30.sost_Knopki_New=false;
					distance40.sost_Knopki_New=false;
					distance50.sost_Knopki_New=false;
					distance60.sost_Knopki_New=false;
					distance70.sost_Knopki_New=false;
					distance80.sost_Knopki_New=false;
					distance90.sost_Knopki_New=false;
					distance100.sost_Knopki_New=false;

					indScore.sost_Object_New=false;
					indWind.sost_Object_New=false;
					indStrela.sost_Object_New=false;

					tabloSerii.sost_Object_New=false;

					indTabStar1.sost_Object_New=false;
					indTabStar2.sost_Object_New=false;
					indTabStar3.sost_Object_New=false;
					indTabStar4.sost_Object_New=false;
					indTabStar5.sost_Object_New=false;

					textFireContinue.sost_Text_New=false;

					cifraRezultat.sost_Object_New=false;

					dvijPlayer.komDvijenie=2;

					arbalet.komandaPodnimi=2;
					monokol.komandaPodnimi=2;
					player_Go=false;
	
					dataCentr.tekScore=0;
					dataCentr.dop_Coints=0;
					dataCentr.rezVistrel=0;

					faza_Game=0;
				}

				// Staying only closes the dialog and unblocks the crossbow; the phase and the
				// series go on where they were.
				if(komandaExitTir==2)
				{
					komandaExitTir=0;
					menyExitTir=false;

					arbalet.blokArbalet=false;

					maskaZatenen.sost_Maska_New=false;

					textFinishShoot.sost_Text_New=false;
					textFinishYes.sost_Knopki_New=false;
					textFinishNo.sost_Knopki_New=false;
				}
			}
		}
	}
}
