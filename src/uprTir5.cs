/*
 * Runs a shooting-range round as a frame-by-frame state machine on faza_Game, and only while
 * player_Go is true. The player picks a distance and fires a series of bolts, and each hit is
 * scored by how far it lands from the target centre. When the series ends, the class pays credits,
 * updates the record for that distance in dataCentr, and reveals up to five stars before a click
 * starts over. Other scripts are steered through their static flags (sost_..._New, komandaPodnimi,
 * mestoStrela). The phase blocks are plain sequential ifs, so one frame can pass through several
 * phases. An Escape dialog lets the player leave the range, but only during phases 0 to 2.
 */
using UnityEngine;


public class uprTir5 : MonoBehaviour {

	
	/// <summary>
	/// Gate for the whole Update; it is cleared here when the player confirms leaving the range.
	/// </summary>
	public static bool player_Go;
	/// <summary>
	/// Current phase: 0 shows the distance menu, 1 waits for a choice, 2 waits for the bolt, 3 to 6
	/// are post-shot delays and the continue prompt, 7 to 11 reveal stars, and 12 waits for a click
	/// to reset.
	/// </summary>
	public static int faza_Game;
	/// <summary>
	/// Written outside this class; any value above 0 is consumed in phase 1 and reset to 0.
	/// </summary>
	public static int distance_Select;
	/// <summary>
	/// Distance of the current series; it also picks which record field is updated and scales the
	/// payout.
	/// </summary>
	public static int distance_Fire = 10;
	private bool menyExitTir;
	/// <summary>
	/// Answer from the exit dialog, written elsewhere: 1 leaves the range and 2 closes the dialog.
	/// It is read only while menyExitTir is true and reset to 0 after use.
	/// </summary>
	public static int komandaExitTir;

	/// <summary>
	/// Shared delay accumulator for phases 3, 4, 6 and 8 to 11; each transition zeroes it so the
	/// next phase counts from zero.
	/// </summary>
	private float timerZad;
	
	/// <summary>
	/// Squared per-axis offsets between the bolt centre and the target centre point, and in allRast
	/// their straight-line distance, kept from the last scored hit.
	/// </summary>
	public float xRast;
	public float yRast;
	public float zRast;
	public float allRast;

	public AudioClip clickSound;
	
	
	public void Update () {
	
		if (player_Go){

			// Raises the menu flags and moves straight on, so phase 1 is already checked in this
			// same frame.
			if (faza_Game == 0){				
				textSelectDistance.sost_Text_New = true;
				textPodskazkaDistance.sost_Text_New = true;
				distance10.sost_Knopki_New = true;
				distance20.sost_Knopki_New = true;
				distance30.sost_Knopki_New = true;
				distance40.sost_Knopki_New = true;
				distance50.sost_Knopki_New = true;
				distance60.sost_Knopki_New = true;
				distance70.sost_Knopki_New = true;
				distance80.sost_Knopki_New = true;
				distance90.sost_Knopki_New = true;
				distance100.sost_Knopki_New = true; 	
				faza_Game = 1;						
			}
			
			
			if (faza_Game == 1){	
				// Waits with no timeout; a choice starts a new series of ten bolts with a zero
				// score.
				if (distance_Select > 0){	
					distance_Fire = distance_Select;
					distance_Select = 0;
					
					dataCentr.kolStrel = 10;
					// Random.value lies in 0..1, so the rounded term is 0..16 and the wind is
					// -8..8; e.g. 0.3 gives 8 - 5 = 3.
					dataCentr.windSpeed = 8 - Mathf.RoundToInt(16*Random.value);
					dataCentr.tekScore = 0;			
					textSelectDistance.sost_Text_New = false;
					textPodskazkaDistance.sost_Text_New = false;
					distance10.sost_Knopki_New = false;
					distance20.sost_Knopki_New = false;
					distance30.sost_Knopki_New = false;
					distance40.sost_Knopki_New = false;
					distance50.sost_Knopki_New = false;
					distance60.sost_Knopki_New = false;
					distance70.sost_Knopki_New = false;
					distance80.sost_Knopki_New = false;
					distance90.sost_Knopki_New = false;
					distance100.sost_Knopki_New = false;									
					
					// Raising the crossbow and setting mestoStrela to 1 arms the first bolt; phase
					// 2 then waits for mestoStrela to report a result.
					arbalet.komandaPodnimi = 1;			
					strela.mestoStrela = 1;
					indScore.sost_Object_New = true;
					indWind.sost_Object_New = true;
					indStrela.sost_Object_New = true;
					
					faza_Game = 2;					
									
				}					
			}
		
			
			if (faza_Game == 2){
				// Codes 18, 19 and 20 end the shot scored 0; code 17 is scored by distance below.
				if (strela.mestoStrela == 20 || strela.mestoStrela == 18 || strela.mestoStrela == 19){				
					timerZad = 0;				
					dataCentr.rezVistrel = 0;					
					faza_Game = 3;					
				}
				
				
				if (strela.mestoStrela == 17){
				
					xRast = Mathf.Pow(mishenTir5.mish10X - strela.strCentrX, 2);
					yRast = Mathf.Pow(mishenTir5.mish10Y - strela.strCentrY, 2);
					zRast = Mathf.Pow(mishenTir5.mish10Z - strela.strCentrZ, 2);
					allRast = Mathf.Sqrt(xRast + yRast + zRast);
					
					
					// Ten rings each 0.06 wide; e.g. allRast 0.13 falls in (0.12, 0.18] and scores
					// 8, and anything beyond 0.54 still scores 1.
					if (allRast <= 0.06f){dataCentr.rezVistrel = 10;};
					if (allRast > 0.06f && allRast <= 0.12f){dataCentr.rezVistrel = 9;};
					if (allRast > 0.12f && allRast <= 0.18f){dataCentr.rezVistrel = 8;};
					if (allRast > 0.18f && allRast <= 0.24f){dataCentr.rezVistrel = 7;};
					if (allRast > 0.24f && allRast <= 0.30f){dataCentr.rezVistrel = 6;};
					if (allRast > 0.30f && allRast <= 0.36f){dataCentr.rezVistrel = 5;};
					if (allRast > 0.36f && allRast <= 0.42f){dataCentr.rezVistrel = 4;};
					if (allRast > 0.42f && allRast <= 0.48f){dataCentr.rezVistrel = 3;};
					if (allRast > 0.48f && allRast <= 0.54f){dataCentr.rezVistrel = 2;};
					if (allRast > 0.54f){dataCentr.rezVistrel = 1;};
					
					timerZad = 0;				
						
					faza_Game = 3;					
				}				
			}

			
			if (faza_Game == 3){
				// Holds for 0.8 s after the result before lowering the crossbow, then 0.4 s more
				// in phase 4 before raising the monocle and switching the banner on.
				timerZad = timerZad + Time.deltaTime;
				if (timerZad > 0.8f){
					arbalet.komandaPodnimi = 2;
					faza_Game = 4;
					timerZad = 0;					
				}				
			}

			
			if (faza_Game == 4){
				timerZad = timerZad + Time.deltaTime;
				if (timerZad > 0.4f){
					monokol.komandaPodnimi = 1;
					faza_Game = 5;
					timerZad = 0;

					AdInCubeReklama.BannerOn = true;
				}				
			}
			
			
			if (faza_Game == 5){		
				// Needs both the continue text already shown (sost_Text_Tek) and a fresh left
				// click, so a click before the text appears is ignored.
				if (textFireContinue.sost_Text_Tek == true && Input.GetMouseButtonDown(0)){										
					textFireContinue.sost_Text_New = false;					
					monokol.komandaPodnimi = 2;					
					faza_Game = 6;

					AdInCubeReklama.BannerOff = true;
					GetComponent<AudioSource>().PlayOneShot(clickSound);
				}				
			}
			
			
			if (faza_Game == 6){				
				timerZad = timerZad + Time.deltaTime;
				if (timerZad > 0.4f){				
					// This class sets kolStrel only to 10 at series start; the series ends here
					// once it reads 0.
					if (dataCentr.kolStrel > 0){	
						
						arbalet.komandaPodnimi = 1;			
						strela.mestoStrela = 1;
						dataCentr.windSpeed = 8 - Mathf.RoundToInt(16*Random.value);					
						
						faza_Game = 2;
						timerZad = 0;					
					}
					else{					
						indScore.sost_Object_New = false;												
						indWind.sost_Object_New = false;
						indStrela.sost_Object_New = false;						
						
						// distance_Fire/10 is integer division done before the float multiply;
						// e.g. distance 30 and score 50 give 3*50*1.5 = 225 coins added to
						// myCredits.
						dataCentr.dop_Coints = Mathf.RoundToInt(distance_Fire/10*dataCentr.tekScore*1.5f);
						dataCentr.myCredits = dataCentr.myCredits + dataCentr.dop_Coints;

						
						// Only the record matching distance_Fire changes, and only when beaten
						// strictly; an equal score leaves it unchanged.
						if (distance_Fire == 10 && dataCentr.tir5_Record10 < dataCentr.tekScore){
							dataCentr.tir5_Record10 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 20 && dataCentr.tir5_Record20 < dataCentr.tekScore){
							dataCentr.tir5_Record20 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 30 && dataCentr.tir5_Record30 < dataCentr.tekScore){
							dataCentr.tir5_Record30 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 40 && dataCentr.tir5_Record40 < dataCentr.tekScore){
							dataCentr.tir5_Record40 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 50 && dataCentr.tir5_Record50 < dataCentr.tekScore){
							dataCentr.tir5_Record50 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 60 && dataCentr.tir5_Record60 < dataCentr.tekScore){
							dataCentr.tir5_Record60 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 70 && dataCentr.tir5_Record70 < dataCentr.tekScore){
							dataCentr.tir5_Record70 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 80 && dataCentr.tir5_Record80 < dataCentr.tekScore){
							dataCentr.tir5_Record80 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 90 && dataCentr.tir5_Record90 < dataCentr.tekScore){
							dataCentr.tir5_Record90 = dataCentr.tekScore;
						}
						
						if (distance_Fire == 100 && dataCentr.tir5_Record100 < dataCentr.tekScore){
							dataCentr.tir5_Record100 = dataCentr.tekScore;
						}
						
						
						// Raised only after the credit and record fields above hold their final
						// values.
						dataCentr.saveDan = true;						
						
						
						tabloSerii.sost_Object_New = true;						
						timerZad = 0;
						faza_Game = 7;						
					}	
				}
			}



// Table review			
			if (faza_Game == 7){
			
				// Stars need a score above 9, 39, 69 and 89, then exactly 100. The first star
				// shows at once and the later ones each after 0.5 s, and the first unmet threshold
				// jumps to phase 12.
				if (dataCentr.tekScore > 9){
					indTabStar1.sost_Object_New = true;
					
					timerZad = 0;
					faza_Game = 8;	
				}
				else{
					timerZad = 0;
					faza_Game = 12;	
				}				
			}		


			if (faza_Game == 8){
			
				if (dataCentr.tekScore > 39){
				
					timerZad = timerZad + Time.deltaTime;
					if (timerZad > 0.5f){
						indTabStar2.sost_Object_New = true;
					
						timerZad = 0;
						faza_Game = 9;	
					}
				}
				else{
					timerZad = 0;
					faza_Game = 12;	
				}				
			}


			if (faza_Game == 9){
			
				if (dataCentr.tekScore > 69){
				
					timerZad = timerZad + Time.deltaTime;
					if (timerZad > 0.5f){
						indTabStar3.sost_Object_New = true;
					
						timerZad = 0;
						faza_Game = 10;	
					}
				}
				else{
					timerZad = 0;
					faza_Game = 12;	
				}				
			}

			
			if (faza_Game == 10){
			
				if (dataCentr.tekScore > 89){
				
					timerZad = timerZad + Time.deltaTime;
					if (timerZad > 0.5f){
						indTabStar4.sost_Object_New = true;
					
						timerZad = 0;
						faza_Game = 11;	
					}
				}
				else{
					timerZad = 0;				
					faza_Game = 12;	
				}				
			}

			
			if (faza_Game == 11){
			
				if (dataCentr.tekScore == 100){
				
					timerZad = timerZad + Time.deltaTime;
					if (timerZad > 0.5f){
						indTabStar5.sost_Object_New = true;
					
						timerZad = 0;
						faza_Game = 12;	
					}
				}
				else{
					timerZad = 0;					
					faza_Game = 12;	
				}							
			}			
			
			if (faza_Game == 12){
			
				// Hides every series indicator and clears the score fields; because phase 0 is
				// checked earlier in Update, the distance menu reappears on the next frame.
				if (Input.GetMouseButtonDown(0)){
				
					indScore.sost_Object_New = false;												
					indWind.sost_Object_New = false;
					indStrela.sost_Object_New = false;
					tabloSerii.sost_Object_New = false;
					indTabStar1.sost_Object_New = false;
					indTabStar2.sost_Object_New = false;
					indTabStar3.sost_Object_New = false;
					indTabStar4.sost_Object_New = false;
					indTabStar5.sost_Object_New = false;
				
					
					dataCentr.tekScore = 0;
					dataCentr.dop_Coints = 0;
					dataCentr.rezVistrel = 0;										
				
					faza_Game = 0;	
					GetComponent<AudioSource>().PlayOneShot(clickSound);
				}				
			}	
			
			
			
			
			


			// GetKey stays true every frame the key is held, so menyExitTir keeps the dialog from
			// reopening while it is up. The dialog also needs joyCentr.navedenie to be false and
			// mestoStrela to be non-zero.
			if (Input.GetKey(KeyCode.Escape) && !menyExitTir && faza_Game < 3 && !joyCentr.navedenie && strela.mestoStrela != 0){				
				menyExitTir = true;
				
				// blokArbalet holds the crossbow while the dialog is up; the phase blocks above
				// keep running.
				arbalet.blokArbalet = true;
				maskaZatenen.sost_Maska_New = true;
				textFinishShoot.sost_Text_New = true;
				textFinishYes.sost_Knopki_New = true;
				textFinishNo.sost_Knopki_New = true;
			}
			
			
			if (menyExitTir == true){
			
				// Hides every menu, indicator and star this class controls, lowers the crossbow
				// and monocle, and sends dvijPlayer command 2. Clearing player_Go makes Update
				// idle, and faza_Game 0 makes the next visit start at the distance menu.
				if (komandaExitTir == 1){
					
					komandaExitTir = 0;
					menyExitTir = false;
					
					arbalet.blokArbalet = false;
					maskaZatenen.sost_Maska_New = false;
					textFinishShoot.sost_Text_New = false;
					textFinishYes.sost_Knopki_New = false;
					textFinishNo.sost_Knopki_New = false;
					
					textSelectDistance.sost_Text_New = false;
					textPodskazkaDistance.sost_Text_New = false;
					distance10.sost_Knopki_New = false;
					distance20.sost_Knopki_New = false;
					distance30.sost_Knopki_New = false;
					distance40.sost_Knopki_New = false;
					distance50.sost_Knopki_New = false;
					distance60.sost_Knopki_New = false;
					distance70.sost_Knopki_New = false;
					distance80.sost_Knopki_New = false;
					distance90.sost_Knopki_New = false;
					distance100.sost_Knopki_New = false;					
					
					indScore.sost_Object_New = false;
					indWind.sost_Object_New = false;
					indStrela.sost_Object_New = false;
					tabloSerii.sost_Object_New = false;
					indTabStar1.sost_Object_New = false;
					indTabStar2.sost_Object_New = false;
					indTabStar3.sost_Object_New = false;
					indTabStar4.sost_Object_New = false;
					indTabStar5.sost_Object_New = false;
					
					textFireContinue.sost_Text_New = false;
					cifraRezultat.sost_Object_New = false;															
				
					dvijPlayer.komDvijenie = 2;
					arbalet.komandaPodnimi = 2;
					monokol.komandaPodnimi = 2;
					player_Go = false;

					dataCentr.tekScore = 0;
					dataCentr.dop_Coints = 0;
					dataCentr.rezVistrel = 0;										
				
					faza_Game = 0;	
				}
			
			
				// Cancelling only closes the dialog; the current phase and score are left as they
				// were.
				if (komandaExitTir == 2){
					komandaExitTir = 0;
					menyExitTir = false;

					arbalet.blokArbalet = false;
					maskaZatenen.sost_Maska_New = false;
					textFinishShoot.sost_Text_New = false;
					textFinishYes.sost_Knopki_New = false;
					textFinishNo.sost_Knopki_New = false;
				}
			}	
			
		} // End player_Go 		
	} // End Update ()
}
