/*
 * Runs a ten-arrow round on a range with three targets, as a phase machine in Update gated by
 * player_Go. faza_Game goes from the distance buttons, through scoring each arrow against the
 * center of whichever target it struck, to coin credit, a per-distance record in the tir4 fields
 * and a star summary. Other objects are driven only through static flags and shared dataCentr
 * values. Phase blocks are checked in order, so a move to a higher phase also runs that phase in
 * the same frame. Escape in phases 0 to 2 opens a leave dialog, whose answer comes back through
 * komandaExitTir.
 */
using UnityEngine;

public class uprTir4 : MonoBehaviour
{
	public AudioClip clickSound;
	/// <summary>
	/// Nothing in Update runs while this is false. Leaving through the dialog sets it false again.
	/// </summary>
	public static bool player_Go=false;
	/// <summary>
	/// Phase of the round, 0 to 12. It is reset to 0 after the summary click or on leave.
	/// </summary>
	public static int faza_Game=0;
	public static int distance_Fire=10;
	/// <summary>
	/// Any positive value is taken as the chosen distance in phase 1, then cleared so the same
	/// choice is not read twice.
	/// </summary>
	public static int distance_Select;

	private bool menyExitTir=false;
	/// <summary>
	/// 1 means leave and 2 means stay. It is only looked at while the dialog is open, and it is
	/// cleared after use.
	/// </summary>
	public static int komandaExitTir=0;

	/// <summary>
	/// One timer serves every timed phase. It is zeroed on each phase change so the delays do not
	/// add up.
	/// </summary>
	private float timerZad=0;

	/// <summary>
	/// Hold the squared axis gaps to the struck target's center and the resulting distance.
	/// </summary>
	public float xRast=0;
	public float yRast=0;
	public float zRast=0;
	public float allRast=0;



	void Update () 
	{
		if(player_Go==true)
		{
	
			// Sets the picker flags once, then phase 1 waits for distance_Select in the same
			// frame.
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

				// Ten arrows, a fresh wind and a zero score begin each series.
				dataCentr.kolStrel=10;
				// 16*Random.value rounds to 0..16, so wind is -8..8. For example, 0.75 gives 12
				// and wind -4.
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
				// Codes 20, 15 and 16 count as no hit: the shot scores 0.
				if(strela.mestoStrela==20 || strela.mestoStrela==15 || strela.mestoStrela==16)//кода сработало только состояние мишени (стреле попало в воздух)
				{
					timerZad=0;
					dataCentr.rezVistrel=0;
					faza_Game=3;
				}

				// Codes 12, 13 and 14 each stand for one of the three targets. The matching block
				// loads that target's center, so the ring score is measured from the target
				// actually hit.
				if(strela.mestoStrela==12 || strela.mestoStrela==13 || strela.mestoStrela==14)//кода по мишени
				{
					if(strela.mestoStrela==12)
					{
						xRast=Mathf.Pow(mishenTir4.mish1_10X-strela.strCentrX,2);
						yRast=Mathf.Pow(mishenTir4.mish1_10Y-strela.strCentrY,2);
						zRast=Mathf.Pow(mishenTir4.mish1_10Z-strela.strCentrZ,2);
					}

					if(strela.mestoStrela==13)
					{
						xRast=Mathf.Pow(mishenTir4.mish2_10X-strela.strCentrX,2);
						yRast=Mathf.Pow(mishenTir4.mish2_10Y-strela.strCentrY,2);
						zRast=Mathf.Pow(mishenTir4.mish2_10Z-strela.strCentrZ,2);
					}
					
					if(strela.mestoStrela==14)
					{
						xRast=Mathf.Pow(mishenTir4.mish3_10X-strela.strCentrX,2);
						yRast=Mathf.Pow(mishenTir4.mish3_10Y-strela.strCentrY,2);
						zRast=Mathf.Pow(mishenTir4.mish3_10Z-strela.strCentrZ,2);
					}
	
					// Straight-line distance in world units from the arrow center to the chosen
					// target center.
					allRast=Mathf.Sqrt(xRast+yRast+zRast);

					// Rings are 0.06 apart and the ranges do not overlap. For example, 0.31 falls
					// in 0.30..0.36 for 5, and every hit beyond 0.54 scores 1.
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
				// After a 0.8 s pause the crossbow gets command 2. After a further 0.4 s in phase
				// 4, monokol is raised and the banner is requested.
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

			// The click counts only once textFireContinue reports itself shown. It hides that
			// text, lowers monokol and turns the banner off, and phase 6 begins timing this frame.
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
					// While dataCentr.kolStrel is above zero, the loop goes back to phase 2 with
					// the arrow at code 1 and a new wind. Otherwise the series closes.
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

						// The factor here is 1.4, and distance_Fire/10 is integer division. For
						// example, distance 50 and score 62 give 5*62*1.4 = 434 coins.
						dataCentr.dop_Coints=Mathf.RoundToInt((distance_Fire/10)*dataCentr.tekScore*1.4f);
						dataCentr.myCredits=dataCentr.myCredits+dataCentr.dop_Coints;

						// The record for the chosen distance is raised only by a strictly higher
						// score. Distances outside the ten steps leave all records untouched.
						if(distance_Fire==10 && dataCentr.tir4_Record10<dataCentr.tekScore){dataCentr.tir4_Record10=dataCentr.tekScore;}
						if(distance_Fire==20 && dataCentr.tir4_Record20<dataCentr.tekScore){dataCentr.tir4_Record20=dataCentr.tekScore;}
						if(distance_Fire==30 && dataCentr.tir4_Record30<dataCentr.tekScore){dataCentr.tir4_Record30=dataCentr.tekScore;}
						if(distance_Fire==40 && dataCentr.tir4_Record40<dataCentr.tekScore){dataCentr.tir4_Record40=dataCentr.tekScore;}
						if(distance_Fire==50 && dataCentr.tir4_Record50<dataCentr.tekScore){dataCentr.tir4_Record50=dataCentr.tekScore;}
						if(distance_Fire==60 && dataCentr.tir4_Record60<dataCentr.tekScore){dataCentr.tir4_Record60=dataCentr.tekScore;}
						if(distance_Fire==70 && dataCentr.tir4_Record70<dataCentr.tekScore){dataCentr.tir4_Record70=dataCentr.tekScore;}
						if(distance_Fire==80 && dataCentr.tir4_Record80<dataCentr.tekScore){dataCentr.tir4_Record80=dataCentr.tekScore;}
						if(distance_Fire==90 && dataCentr.tir4_Record90<dataCentr.tekScore){dataCentr.tir4_Record90=dataCentr.tekScore;}
						if(distance_Fire==100 && dataCentr.tir4_Record100<dataCentr.tekScore){dataCentr.tir4_Record100=dataCentr.tekScore;}

						dataCentr.saveDan=true;

						tabloSerii.sost_Object_New=true;

						timerZad=0;
						faza_Game=7;
					}
				}
			}

			if(faza_Game==7)
			{
				// Stars need a score above 9, 39, 69 and 89, then exactly 100. The first star
				// appears at once and each later one after 0.5 s. For example, 45 shows two stars
				// and then jumps to phase 12.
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

			// A click clears the summary, indicators and round values. The picker returns on the
			// next frame, since the phase 0 block comes earlier in Update.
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


			// Escape counts only before scoring begins (phase below 3), with joyCentr.navedenie
			// false and the arrow code non-zero. menyExitTir stops a held key from reopening the
			// dialog.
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
				// Leaving hides every element, lowers crossbow and monokol, sends dvijPlayer
				// command 2, clears player_Go and resets the phase and round values. Earned
				// credits and records stay.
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

				// Staying closes the dialog and unblocks the crossbow, leaving faza_Game and the
				// series as they were.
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
