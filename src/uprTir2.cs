/*
 * Runs a shooting series over three targets as a phase machine in the static faza_Game: pick a
 * distance, take ten shots, score each against whichever target was hit, pay out coins with a 1.2
 * multiplier, keep per-distance records and reveal stars. Update returns at once unless player_Go
 * is set, then tests phase blocks in source order, so one transition can let the following phase
 * run in the same frame. State moves only through static fields, here and on the other scripts,
 * and a single timerZad is shared by every timed phase.
 */
using UnityEngine;

public class uprTir2 : MonoBehaviour
{
    public AudioClip clickSound;
    /// <summary>
    /// While false, Update does nothing at all, including the Escape check.
    /// </summary>
    public static bool player_Go;
    /// <summary>
    /// Phase number from 0 to 12, assigned only inside Update.
    /// </summary>
    public static int faza_Game;
    /// <summary>
    /// Distance of the current series, starting at 10, used for the coin multiplier and for the
    /// record slot.
    /// </summary>
    public static int distance_Fire = 10;
    /// <summary>
    /// A positive value is a pending choice; phase 1 consumes it and resets it to 0.
    /// </summary>
    public static int distance_Select;
    private bool menyExitTir;
    /// <summary>
    /// Dialog answer: 1 exits the range, 2 closes the dialog; it is cleared once acted on.
    /// </summary>
    public static int komandaExitTir;
    /// <summary>
    /// Seconds accumulated across frames for the timed phases.
    /// </summary>
    private float timerZad;
    /// <summary>
    /// Squared axis offsets from the hit target's centre point and the resulting straight-line
    /// distance.
    /// </summary>
    public float xRast;
    public float yRast;
    public float zRast;
    public float allRast;

  public void Update() {
    if (!player_Go) {
      return;
    }

    // Shows the distance-selection UI and moves to phase 1 in the same frame.
    if (faza_Game == 0) {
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

    // Starts ten shots at the chosen distance, resets the score, hides the selection UI and shows
    // four indicators, including indTimer.
    if (faza_Game == 1 && distance_Select > 0) {
      distance_Fire = distance_Select;
      distance_Select = 0;
      dataCentr.kolStrel = 10;
      // The rounded term is 0..16, so the wind is -8..8; a Random.value of 0.75 gives 8 - 12 = -4.
      dataCentr.windSpeed = 8 - Mathf.RoundToInt(16 * Random.value);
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
      arbalet.komandaPodnimi = 1;
      strela.mestoStrela = 1;
      indScore.sost_Object_New = true;
      indTimer.sost_Object_New = true;
      indWind.sost_Object_New = true;
      indStrela.sost_Object_New = true;
      faza_Game = 2;
    }

    if (faza_Game == 2) {
      // Values 20, 7, 8 and 9 record a result of 0 for the shot and skip the distance calculation.
      if (strela.mestoStrela == 20 || strela.mestoStrela == 7 || strela.mestoStrela == 8 || strela.mestoStrela == 9) {
        timerZad = 0;
        dataCentr.rezVistrel = 0;
        faza_Game = 3;
      }
      // Values 4, 5 and 6 each select one of the three centre points on mishenTir2, and the rest
      // of the scoring is shared.
      if (strela.mestoStrela == 4 || strela.mestoStrela == 5 || strela.mestoStrela == 6) {
        if (strela.mestoStrela == 4) {
          xRast = Mathf.Pow(mishenTir2.mish1_10X - strela.strCentrX, 2f);
          yRast = Mathf.Pow(mishenTir2.mish1_10Y - strela.strCentrY, 2f);
          zRast = Mathf.Pow(mishenTir2.mish1_10Z - strela.strCentrZ, 2f);
        }
        if (strela.mestoStrela == 5) {
          xRast = Mathf.Pow(mishenTir2.mish2_10X - strela.strCentrX, 2f);
          yRast = Mathf.Pow(mishenTir2.mish2_10Y - strela.strCentrY, 2f);
          zRast = Mathf.Pow(mishenTir2.mish2_10Z - strela.strCentrZ, 2f);
        }
        if (strela.mestoStrela == 6) {
          xRast = Mathf.Pow(mishenTir2.mish3_10X - strela.strCentrX, 2f);
          yRast = Mathf.Pow(mishenTir2.mish3_10Y - strela.strCentrY, 2f);
          zRast = Mathf.Pow(mishenTir2.mish3_10Z - strela.strCentrZ, 2f);
        }
        allRast = Mathf.Sqrt(xRast + yRast + zRast);
        // Each band is 0.06 wide and the bands cover every non-negative distance without overlap.
        // For example, 0.40 lands in (0.36, 0.42] and scores 4.
        if (allRast <= 0.06f) dataCentr.rezVistrel = 10;
        if (allRast > 0.06f && allRast <= 0.12f) dataCentr.rezVistrel = 9;
        if (allRast > 0.12f && allRast <= 0.18f) dataCentr.rezVistrel = 8;
        if (allRast > 0.18f && allRast <= 0.24f) dataCentr.rezVistrel = 7;
        if (allRast > 0.24f && allRast <= 0.3f) dataCentr.rezVistrel = 6;
        if (allRast > 0.3f && allRast <= 0.36f) dataCentr.rezVistrel = 5;
        if (allRast > 0.36f && allRast <= 0.42f) dataCentr.rezVistrel = 4;
        if (allRast > 0.42f && allRast <= 0.48f) dataCentr.rezVistrel = 3;
        if (allRast > 0.48f && allRast <= 0.54f) dataCentr.rezVistrel = 2;
        if (allRast > 0.54f) dataCentr.rezVistrel = 1;
        timerZad = 0;
        faza_Game = 3;
      }
    }

    // Phase 3 waits 0.8 s, then sends command 2 to the arbalet.
    if (faza_Game == 3) {
      timerZad += Time.deltaTime;
      if (timerZad > 0.8f) {
        arbalet.komandaPodnimi = 2;
        faza_Game = 4;
        timerZad = 0;
      }
    }

    // Phase 4 waits 0.4 s, then raises the monokol and requests the banner.
    if (faza_Game == 4) {
      timerZad += Time.deltaTime;
      if (timerZad > 0.4f) {
        monokol.komandaPodnimi = 1;
        faza_Game = 5;
        timerZad = 0;
        AdInCubeReklama.BannerOn = true;
      }
    }

    // The press counts only in the frame it happens and only once textFireContinue reports itself
    // visible.
    if (faza_Game == 5 && textFireContinue.sost_Text_Tek && Input.GetMouseButtonDown(0)) {
      textFireContinue.sost_Text_New = false;
      monokol.komandaPodnimi = 2;
      faza_Game = 6;
      AdInCubeReklama.BannerOff = true;
      GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
    }

    // After 0.4 s, phase 6 starts another shot with new wind while shots remain; otherwise it
    // finishes the series.
    if (faza_Game == 6) {
      timerZad += Time.deltaTime;
      if (timerZad > 0.4f) {
        if (dataCentr.kolStrel > 0) {
          arbalet.komandaPodnimi = 1;
          strela.mestoStrela = 1;
          dataCentr.windSpeed = 8 - Mathf.RoundToInt(16 * Random.value);
          faza_Game = 2;
          timerZad = 0;
        } else {
          indScore.sost_Object_New = false;
          indTimer.sost_Object_New = false;
          indWind.sost_Object_New = false;
          indStrela.sost_Object_New = false;
          // Integer division happens before the float multiply. At distance 30 with 75 points, 3 *
          // 75 = 225, and 225 * 1.2 = 270; at distance 10 with 37 points, 37 * 1.2 = 44.4, which
          // rounds to 44.
          dataCentr.dop_Coints = Mathf.RoundToInt(distance_Fire / 10 * dataCentr.tekScore * 1.2f);
          dataCentr.myCredits += dataCentr.dop_Coints;
          // Only a strictly higher score replaces the tir2 record for the matching distance; an
          // unlisted distance changes nothing.
          if (distance_Fire == 10 && dataCentr.tir2_Record10 < dataCentr.tekScore) dataCentr.tir2_Record10 = dataCentr.tekScore;
          if (distance_Fire == 20 && dataCentr.tir2_Record20 < dataCentr.tekScore) dataCentr.tir2_Record20 = dataCentr.tekScore;
          if (distance_Fire == 30 && dataCentr.tir2_Record30 < dataCentr.tekScore) dataCentr.tir2_Record30 = dataCentr.tekScore;
          if (distance_Fire == 40 && dataCentr.tir2_Record40 < dataCentr.tekScore) dataCentr.tir2_Record40 = dataCentr.tekScore;
          if (distance_Fire == 50 && dataCentr.tir2_Record50 < dataCentr.tekScore) dataCentr.tir2_Record50 = dataCentr.tekScore;
          if (distance_Fire == 60 && dataCentr.tir2_Record60 < dataCentr.tekScore) dataCentr.tir2_Record60 = dataCentr.tekScore;
          if (distance_Fire == 70 && dataCentr.tir2_Record70 < dataCentr.tekScore) dataCentr.tir2_Record70 = dataCentr.tekScore;
          if (distance_Fire == 80 && dataCentr.tir2_Record80 < dataCentr.tekScore) dataCentr.tir2_Record80 = dataCentr.tekScore;
          if (distance_Fire == 90 && dataCentr.tir2_Record90 < dataCentr.tekScore) dataCentr.tir2_Record90 = dataCentr.tekScore;
          if (distance_Fire == 100 && dataCentr.tir2_Record100 < dataCentr.tekScore) dataCentr.tir2_Record100 = dataCentr.tekScore;
          // Raises the save flag after the credits and records are updated.
          dataCentr.saveDan = true;
          tabloSerii.sost_Object_New = true;
          timerZad = 0;
          faza_Game = 7;
        }
      }
    }

    // Scores of 10 or more show the first star immediately; anything lower goes straight to phase
    // 12.
    if (faza_Game == 7) {
      if (dataCentr.tekScore > 9) {
        indTabStar1.sost_Object_New = true;
        timerZad = 0;
        faza_Game = 8;
      } else {
        timerZad = 0;
        faza_Game = 12;
      }
    }

    // Each further star waits 0.5 s and needs more than 39, 69, 89 and then exactly 100 points.
    // The first unmet threshold jumps to phase 12, so 92 points shows four stars.
    if (faza_Game == 8) {
      if (dataCentr.tekScore > 39) {
        timerZad += Time.deltaTime;
        if (timerZad > 0.5f) {
          indTabStar2.sost_Object_New = true;
          timerZad = 0;
          faza_Game = 9;
        }
      } else {
        timerZad = 0;
        faza_Game = 12;
      }
    }

    if (faza_Game == 9) {
      if (dataCentr.tekScore > 69) {
        timerZad += Time.deltaTime;
        if (timerZad > 0.5f) {
          indTabStar3.sost_Object_New = true;
          timerZad = 0;
          faza_Game = 10;
        }
      } else {
        timerZad = 0;
        faza_Game = 12;
      }
    }

    if (faza_Game == 10) {
      if (dataCentr.tekScore > 89) {
        timerZad += Time.deltaTime;
        if (timerZad > 0.5f) {
          indTabStar4.sost_Object_New = true;
          timerZad = 0;
          faza_Game = 11;
        }
      } else {
        timerZad = 0;
        faza_Game = 12;
      }
    }

    if (faza_Game == 11) {
      if (dataCentr.tekScore == 100) {
        timerZad += Time.deltaTime;
        if (timerZad > 0.5f) {
          indTabStar5.sost_Object_New = true;
          timerZad = 0;
          faza_Game = 12;
        }
      } else {
        timerZad = 0;
        faza_Game = 12;
      }
    }

    // A click clears the results and returns to phase 0, which runs on the next frame because its
    // block comes earlier in Update.
    if (faza_Game == 12 && Input.GetMouseButtonDown(0)) {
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
      GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
    }

    // Escape is accepted only in phases 0 to 2, with joyCentr.navedenie false and
    // strela.mestoStrela nonzero. The menyExitTir check stops a held key from reopening the
    // dialog.
    if (Input.GetKey(KeyCode.Escape) && !menyExitTir && faza_Game < 3 && !joyCentr.navedenie && strela.mestoStrela != 0) {
      menyExitTir = true;
      arbalet.blokArbalet = true;
      maskaZatenen.sost_Maska_New = true;
      textFinishShoot.sost_Text_New = true;
      textFinishYes.sost_Knopki_New = true;
      textFinishNo.sost_Knopki_New = true;
    }

    if (menyExitTir) {
      // Exit hides every element this class controls, clears the score, returns to phase 0 and
      // sets player_Go to false, so later Updates return early.
      if (komandaExitTir == 1) {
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
        indTimer.sost_Object_New = false;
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
      // Cancel hides only the dialog and unblocks the arbalet, and play continues in the same
      // phase.
      if (komandaExitTir == 2) {
        komandaExitTir = 0;
        menyExitTir = false;
        arbalet.blokArbalet = false;
        maskaZatenen.sost_Maska_New = false;
        textFinishShoot.sost_Text_New = false;
        textFinishYes.sost_Knopki_New = false;
        textFinishNo.sost_Knopki_New = false;
      }
    }
  }
  
}
