/*
 * Runs a shooting series as a phase machine held in the static faza_Game: choose a distance, fire
 * ten shots, score each one, pay out coins, update a per-distance record, then reveal stars.
 * Update returns at once unless player_Go is set. Otherwise it tests each phase block in source
 * order, so a block that sets the next phase lets that phase run in the same frame. All
 * coordination with other scripts goes through static fields: this class writes visibility and
 * command flags and reads back strela.mestoStrela, the shot centre and dataCentr totals. The timed
 * phases share the single timerZad, and every transition resets it to zero.
 */
using UnityEngine;

public class uprTir1 : MonoBehaviour
{
    public AudioClip clickSound;
    /// <summary>
    /// Gate for the whole Update; while false, no phase advances and the Escape dialog cannot open.
    /// </summary>
    public static bool player_Go;
    /// <summary>
    /// Phase number from 0 to 12; every value it takes is assigned inside Update below.
    /// </summary>
    public static int faza_Game;
    /// <summary>
    /// Distance of the current series, starting at 10; it sets the coin multiplier and picks which
    /// record slot is compared.
    /// </summary>
    public static int distance_Fire = 10;
    /// <summary>
    /// A positive value is a pending distance choice; phase 1 copies it and clears it, so each
    /// choice is used once.
    /// </summary>
    public static int distance_Select;
    private bool menyExitTir;
    /// <summary>
    /// Answer from the exit dialog: 1 leaves the range, 2 only closes the dialog, and anything else
    /// keeps it open.
    /// </summary>
    public static int komandaExitTir;
    /// <summary>
    /// Seconds accumulated from Time.deltaTime in the timed phases.
    /// </summary>
    private float timerZad;
    /// <summary>
    /// Squared per-axis offsets and their root, kept as instance fields from the last scored hit.
    /// </summary>
    public float xRast;
    public float yRast;
    public float zRast;
    public float allRast;

  public void Update() {
    if (!player_Go) {
      return;
    }

    // Phase 0 shows the distance-selection text and the ten distance buttons once, then moves on
    // to wait in phase 1.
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

    // Starts a series of ten shots with the chosen distance, hides the selection UI, shows the
    // indicators and raises the arbalet.
    if (faza_Game == 1 && distance_Select > 0) {
      distance_Fire = distance_Select;
      distance_Select = 0;
      dataCentr.kolStrel = 10;
      // Random.value lies in 0..1, so the rounded term is 0..16 and the wind is -8..8; for
      // example, a value of 0.25 gives 8 - 4 = 4.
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
      indWind.sost_Object_New = true;
      indStrela.sost_Object_New = true;
      faza_Game = 2;
    }

    if (faza_Game == 2) {
      // Values 20 and 3 end the shot with a result of 0 and no distance calculation.
      if (strela.mestoStrela == 20 || strela.mestoStrela == 3) {
        timerZad = 0;
        dataCentr.rezVistrel = 0;
        faza_Game = 3;
      }
      // Straight-line distance in 3D between the bolt centre and the bullseye point, e.g.
      // offsets (0.03, 0.04, 0) give 0.05, which scores 10.
      if (strela.mestoStrela == 2) {
        xRast = Mathf.Pow(mishenTir1.mish10X - strela.strCentrX, 2f);
        yRast = Mathf.Pow(mishenTir1.mish10Y - strela.strCentrY, 2f);
        zRast = Mathf.Pow(mishenTir1.mish10Z - strela.strCentrZ, 2f);
        allRast = Mathf.Sqrt(xRast + yRast + zRast);
        // The bands are 0.06 wide and together cover every non-negative distance, so exactly one
        // branch assigns. For example, 0.13 falls in (0.12, 0.18] and scores 8, and any distance
        // beyond 0.54 still scores 1.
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

    // Phase 3 waits 0.8 s after the result and then sends lowering command 2 to the arbalet.
    if (faza_Game == 3) {
      timerZad += Time.deltaTime;
      if (timerZad > 0.8f) {
        arbalet.komandaPodnimi = 2;
        faza_Game = 4;
        timerZad = 0;
      }
    }

    // Phase 4 waits a further 0.4 s, then raises the monokol and sets the banner-on flag.
    if (faza_Game == 4) {
      timerZad += Time.deltaTime;
      if (timerZad > 0.4f) {
        monokol.komandaPodnimi = 1;
        faza_Game = 5;
        timerZad = 0;
        AdInCubeReklama.BannerOn = true;
      }
    }

    // Both conditions must hold together. The continue text must already be visible, and
    // GetMouseButtonDown is true only in the frame of the press, so a click before the text
    // appears is lost.
    if (faza_Game == 5 && textFireContinue.sost_Text_Tek && Input.GetMouseButtonDown(0)) {
      textFireContinue.sost_Text_New = false;
      monokol.komandaPodnimi = 2;
      faza_Game = 6;
      AdInCubeReklama.BannerOff = true;
      GetComponent<AudioSource>().PlayOneShot(clickSound, 1f);
    }

    // After 0.4 s, phase 6 returns to phase 2 with fresh wind while dataCentr.kolStrel is above
    // zero; otherwise it closes the series.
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
          indWind.sost_Object_New = false;
          indStrela.sost_Object_New = false;
          // Integer division runs first, so the multiplier is the distance in tens: at distance 30
          // with 75 points, 30 / 10 = 3 and 3 * 75 = 225 coins.
          dataCentr.dop_Coints = distance_Fire / 10 * dataCentr.tekScore;
          dataCentr.myCredits += dataCentr.dop_Coints;
          // A record changes only when the new score is strictly higher. A distance outside the
          // ten listed values updates no record.
          if (distance_Fire == 10 && dataCentr.tir1_Record10 < dataCentr.tekScore) dataCentr.tir1_Record10 = dataCentr.tekScore;
          if (distance_Fire == 20 && dataCentr.tir1_Record20 < dataCentr.tekScore) dataCentr.tir1_Record20 = dataCentr.tekScore;
          if (distance_Fire == 30 && dataCentr.tir1_Record30 < dataCentr.tekScore) dataCentr.tir1_Record30 = dataCentr.tekScore;
          if (distance_Fire == 40 && dataCentr.tir1_Record40 < dataCentr.tekScore) dataCentr.tir1_Record40 = dataCentr.tekScore;
          if (distance_Fire == 50 && dataCentr.tir1_Record50 < dataCentr.tekScore) dataCentr.tir1_Record50 = dataCentr.tekScore;
          if (distance_Fire == 60 && dataCentr.tir1_Record60 < dataCentr.tekScore) dataCentr.tir1_Record60 = dataCentr.tekScore;
          if (distance_Fire == 70 && dataCentr.tir1_Record70 < dataCentr.tekScore) dataCentr.tir1_Record70 = dataCentr.tekScore;
          if (distance_Fire == 80 && dataCentr.tir1_Record80 < dataCentr.tekScore) dataCentr.tir1_Record80 = dataCentr.tekScore;
          if (distance_Fire == 90 && dataCentr.tir1_Record90 < dataCentr.tekScore) dataCentr.tir1_Record90 = dataCentr.tekScore;
          if (distance_Fire == 100 && dataCentr.tir1_Record100 < dataCentr.tekScore) dataCentr.tir1_Record100 = dataCentr.tekScore;
          // Raises dataCentr.saveDan after the credits and records are updated, so any save
          // triggered by that flag sees the new values.
          dataCentr.saveDan = true;
          tabloSerii.sost_Object_New = true;
          timerZad = 0;
          faza_Game = 7;
        }
      }
    }

    // Phase 7 shows the first star at once for scores of 10 or more; lower scores skip straight to
    // the final phase 12.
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

    // Phases 8 to 11 each wait 0.5 s before revealing the next star, at thresholds of 40, 70, 90
    // and exactly 100, and they drop to phase 12 at the first threshold missed. For example, 55
    // points shows two stars.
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

    // The click hides the results and returns to phase 0. The phase 0 block sits earlier in
    // Update, so the selection screen reappears on the next frame.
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

    // The dialog can open only before a shot is resolved (phase below 3), when joyCentr.navedenie
    // is false and strela.mestoStrela is not 0. GetKey stays true while the key is held, so the
    // menyExitTir check keeps the dialog from reopening every frame.
    if (Input.GetKey(KeyCode.Escape) && !menyExitTir && faza_Game < 3 && !joyCentr.navedenie && strela.mestoStrela != 0) {
      menyExitTir = true;
      arbalet.blokArbalet = true;
      maskaZatenen.sost_Maska_New = true;
      textFinishShoot.sost_Text_New = true;
      textFinishYes.sost_Knopki_New = true;
      textFinishNo.sost_Knopki_New = true;
    }

    if (menyExitTir) {
      // Leaving hides every element this class controls and resets the score and phase. It also
      // clears player_Go, so Update stays idle until player_Go is set again.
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
      // Cancel closes only the dialog; the phase, the shot state and the score remain as they
      // were.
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
