/*
 * Holds the game's progress in static fields that any script can read or write without a
 * reference, and stores 64 of them in PlayerPrefs under keys spelled like the field names. Awake
 * either loads an existing save or writes defaults. After that, other scripts ask for a save or a
 * reload by setting saveDan or loadDan, and Update serves the request on its next frame. Adding a
 * persisted value means editing NachDannie, LoadDannie and SaveDannie together, since each lists
 * the fields one by one.
 */
using UnityEngine;

public class dataCentr : MonoBehaviour {
    /// <summary>
    /// Request flags set from other scripts. Update clears each flag before doing the work, so
    /// several requests raised within one frame produce a single save or a single load.
    /// </summary>
    public static bool saveDan = false;
    public static bool loadDan = false;
    /// <summary>
    /// Credit balance, saved and loaded under the key myCredits and reset to 0 by NachDannie.
    /// </summary>
    public static int myCredits = 0;
    /// <summary>
    /// Per-item values for the two part groups; NachDannie sets item 1 of each group to 1 and the
    /// others to 0.
    /// </summary>
    public static int onPlechi_1 = 0;
    public static int onPlechi_2 = 0;
    public static int onPlechi_3 = 0;
    public static int onPlechi_4 = 0;
    public static int onPlechi_5 = 0;
    public static int onPlechi_6 = 0;
    public static int onPricel_1 = 0;
    public static int onPricel_2 = 0;
    public static int onPricel_3 = 0;
    public static int onPricel_4 = 0;
    public static int onPricel_5 = 0;
    /// <summary>
    /// Selected item in each group, which crossbowDemo reads as 1 to 6 and 1 to 5. These stay 0
    /// until NachDannie or LoadDannie runs.
    /// </summary>
    public static int stoitPlechi = 0;
    public static int stoitPricel = 0;
    /// <summary>
    /// Not saved, loaded or reset in this class, so it holds 400 unless other code changes it.
    /// </summary>
    public static int koefUpr = 400;

    /// <summary>
    /// Five groups of ten saved values, one group per tir prefix. distClose20 compares the Record10
    /// entry of each group against a threshold, and distClose100 compares the Record90 entry.
    /// </summary>
    public static int tir1_Record10 = 0;
    public static int tir1_Record20 = 0;
    public static int tir1_Record30 = 0;
    public static int tir1_Record40 = 0;
    public static int tir1_Record50 = 0;
    public static int tir1_Record60 = 0;
    public static int tir1_Record70 = 0;
    public static int tir1_Record80 = 0;
    public static int tir1_Record90 = 0;
    public static int tir1_Record100 = 0;

    public static int tir2_Record10 = 0;
    public static int tir2_Record20 = 0;
    public static int tir2_Record30 = 0;
    public static int tir2_Record40 = 0;
    public static int tir2_Record50 = 0;
    public static int tir2_Record60 = 0;
    public static int tir2_Record70 = 0;
    public static int tir2_Record80 = 0;
    public static int tir2_Record90 = 0;
    public static int tir2_Record100 = 0;

    public static int tir3_Record10 = 0;
    public static int tir3_Record20 = 0;
    public static int tir3_Record30 = 0;
    public static int tir3_Record40 = 0;
    public static int tir3_Record50 = 0;
    public static int tir3_Record60 = 0;
    public static int tir3_Record70 = 0;
    public static int tir3_Record80 = 0;
    public static int tir3_Record90 = 0;
    public static int tir3_Record100 = 0;

    public static int tir4_Record10 = 0;
    public static int tir4_Record20 = 0;
    public static int tir4_Record30 = 0;
    public static int tir4_Record40 = 0;
    public static int tir4_Record50 = 0;
    public static int tir4_Record60 = 0;
    public static int tir4_Record70 = 0;
    public static int tir4_Record80 = 0;
    public static int tir4_Record90 = 0;
    public static int tir4_Record100 = 0;

    public static int tir5_Record10 = 0;
    public static int tir5_Record20 = 0;
    public static int tir5_Record30 = 0;
    public static int tir5_Record40 = 0;
    public static int tir5_Record50 = 0;
    public static int tir5_Record60 = 0;
    public static int tir5_Record70 = 0;
    public static int tir5_Record80 = 0;
    public static int tir5_Record90 = 0;
    public static int tir5_Record100 = 0;

    /// <summary>
    /// Values that exist only at runtime: none of them is persisted or reset by NachDannie, so each
    /// starts from its initializer when the type loads.
    /// </summary>
    public static int rezVistrel = 0;
    public static int tekScore = 0;
    public static int windSpeed = 0;
    public static int kolStrel = 0;
    public static int dop_Coints = 0;

    /// <summary>
    /// Chooses between an existing save and a fresh one. On the very first launch neither key
    /// exists, so defaults are set and written at once, and the next launch takes the load path.
    /// </summary>
    public void Awake () {
        // myCredits is the first key SaveDannie writes and tir5_Record100 the last, so both must
        // be present to load. If either is missing, all 64 values return to their defaults.
        if (PlayerPrefs.HasKey("myCredits") && PlayerPrefs.HasKey("tir5_Record100")) {
            LoadDannie();
        } else {
            // Writing right after setting defaults makes both checked keys exist from now on.
            NachDannie();
            SaveDannie();
        }
    }

    /// <summary>
    /// Serves requests raised elsewhere. For example, a script adds 50 to myCredits and sets
    /// saveDan; on the next frame saveDan becomes false here and all 64 values, including the new
    /// credits, are written.
    /// </summary>
    public void Update () {
        if (saveDan == true) { saveDan = false; SaveDannie(); }
        // When both flags are set in the same frame, the save runs first, so the load then reads
        // back exactly what was just written.
        if (loadDan == true) { loadDan = false; LoadDannie(); }
    }

    /// <summary>
    /// Sets the starting state for all 64 persisted fields without writing anything; Awake follows
    /// it with SaveDannie so the defaults reach PlayerPrefs.
    /// </summary>
    public void NachDannie () {
        dataCentr.myCredits = 0;

        // Item 1 of each group starts at 1 and is selected, which gives crossbowDemo a matching
        // branch for both groups.
        dataCentr.onPlechi_1 = 1;
        dataCentr.onPlechi_2 = 0;
        dataCentr.onPlechi_3 = 0;
        dataCentr.onPlechi_4 = 0;
        dataCentr.onPlechi_5 = 0;
        dataCentr.onPlechi_6 = 0;
        dataCentr.onPricel_1 = 1;
        dataCentr.onPricel_2 = 0;
        dataCentr.onPricel_3 = 0;
        dataCentr.onPricel_4 = 0;
        dataCentr.onPricel_5 = 0;
        dataCentr.stoitPlechi = 1;
        dataCentr.stoitPricel = 1;

        // Every record group starts at 0, below each threshold checked in distClose20 and
        // distClose100, so their icons can show.
        dataCentr.tir1_Record10 = 0;
        dataCentr.tir1_Record20 = 0;
        dataCentr.tir1_Record30 = 0;
        dataCentr.tir1_Record40 = 0;
        dataCentr.tir1_Record50 = 0;
        dataCentr.tir1_Record60 = 0;
        dataCentr.tir1_Record70 = 0;
        dataCentr.tir1_Record80 = 0;
        dataCentr.tir1_Record90 = 0;
        dataCentr.tir1_Record100 = 0;

        dataCentr.tir2_Record10 = 0;
        dataCentr.tir2_Record20 = 0;
        dataCentr.tir2_Record30 = 0;
        dataCentr.tir2_Record40 = 0;
        dataCentr.tir2_Record50 = 0;
        dataCentr.tir2_Record60 = 0;
        dataCentr.tir2_Record70 = 0;
        dataCentr.tir2_Record80 = 0;
        dataCentr.tir2_Record90 = 0;
        dataCentr.tir2_Record100 = 0;

        dataCentr.tir3_Record10 = 0;
        dataCentr.tir3_Record20 = 0;
        dataCentr.tir3_Record30 = 0;
        dataCentr.tir3_Record40 = 0;
        dataCentr.tir3_Record50 = 0;
        dataCentr.tir3_Record60 = 0;
        dataCentr.tir3_Record70 = 0;
        dataCentr.tir3_Record80 = 0;
        dataCentr.tir3_Record90 = 0;
        dataCentr.tir3_Record100 = 0;

        dataCentr.tir4_Record10 = 0;
        dataCentr.tir4_Record20 = 0;
        dataCentr.tir4_Record30 = 0;
        dataCentr.tir4_Record40 = 0;
        dataCentr.tir4_Record50 = 0;
        dataCentr.tir4_Record60 = 0;
        dataCentr.tir4_Record70 = 0;
        dataCentr.tir4_Record80 = 0;
        dataCentr.tir4_Record90 = 0;
        dataCentr.tir4_Record100 = 0;

        dataCentr.tir5_Record10 = 0;
        dataCentr.tir5_Record20 = 0;
        dataCentr.tir5_Record30 = 0;
        dataCentr.tir5_Record40 = 0;
        dataCentr.tir5_Record50 = 0;
        dataCentr.tir5_Record60 = 0;
        dataCentr.tir5_Record70 = 0;
        dataCentr.tir5_Record80 = 0;
        dataCentr.tir5_Record90 = 0;
        dataCentr.tir5_Record100 = 0;
	}

    /// <summary>
    /// Reads back the same 64 keys that SaveDannie writes. PlayerPrefs.GetInt returns 0 for a key
    /// that does not exist, so a single missing key becomes 0 rather than an error.
    /// </summary>
    public void LoadDannie () {
        dataCentr.myCredits = PlayerPrefs.GetInt("myCredits");

        dataCentr.onPlechi_1 = PlayerPrefs.GetInt("onPlechi_1");
        dataCentr.onPlechi_2 = PlayerPrefs.GetInt("onPlechi_2");
        dataCentr.onPlechi_3 = PlayerPrefs.GetInt("onPlechi_3");
        dataCentr.onPlechi_4 = PlayerPrefs.GetInt("onPlechi_4");
        dataCentr.onPlechi_5 = PlayerPrefs.GetInt("onPlechi_5");
        dataCentr.onPlechi_6 = PlayerPrefs.GetInt("onPlechi_6");
        dataCentr.onPricel_1 = PlayerPrefs.GetInt("onPricel_1");
        dataCentr.onPricel_2 = PlayerPrefs.GetInt("onPricel_2");
        dataCentr.onPricel_3 = PlayerPrefs.GetInt("onPricel_3");
        dataCentr.onPricel_4 = PlayerPrefs.GetInt("onPricel_4");
        dataCentr.onPricel_5 = PlayerPrefs.GetInt("onPricel_5");
        // A stored 0 here would match none of crossbowDemo's branches and leave its part objects
        // unchanged.
        dataCentr.stoitPlechi = PlayerPrefs.GetInt("stoitPlechi");
        dataCentr.stoitPricel = PlayerPrefs.GetInt("stoitPricel");

        // Records load group by group; the order does not matter to PlayerPrefs, only that each
        // key's text matches its counterpart in SaveDannie.
        dataCentr.tir1_Record10 = PlayerPrefs.GetInt("tir1_Record10");
        dataCentr.tir1_Record20 = PlayerPrefs.GetInt("tir1_Record20");
        dataCentr.tir1_Record30 = PlayerPrefs.GetInt("tir1_Record30");
        dataCentr.tir1_Record40 = PlayerPrefs.GetInt("tir1_Record40");
        dataCentr.tir1_Record50 = PlayerPrefs.GetInt("tir1_Record50");
        dataCentr.tir1_Record60 = PlayerPrefs.GetInt("tir1_Record60");
        dataCentr.tir1_Record70 = PlayerPrefs.GetInt("tir1_Record70");
        dataCentr.tir1_Record80 = PlayerPrefs.GetInt("tir1_Record80");
        dataCentr.tir1_Record90 = PlayerPrefs.GetInt("tir1_Record90");
        dataCentr.tir1_Record100 = PlayerPrefs.GetInt("tir1_Record100");

        dataCentr.tir2_Record10 = PlayerPrefs.GetInt("tir2_Record10");
        dataCentr.tir2_Record20 = PlayerPrefs.GetInt("tir2_Record20");
        dataCentr.tir2_Record30 = PlayerPrefs.GetInt("tir2_Record30");
        dataCentr.tir2_Record40 = PlayerPrefs.GetInt("tir2_Record40");
        dataCentr.tir2_Record50 = PlayerPrefs.GetInt("tir2_Record50");
        dataCentr.tir2_Record60 = PlayerPrefs.GetInt("tir2_Record60");
        dataCentr.tir2_Record70 = PlayerPrefs.GetInt("tir2_Record70");
        dataCentr.tir2_Record80 = PlayerPrefs.GetInt("tir2_Record80");
        dataCentr.tir2_Record90 = PlayerPrefs.GetInt("tir2_Record90");
        dataCentr.tir2_Record100 = PlayerPrefs.GetInt("tir2_Record100");

        dataCentr.tir3_Record10 = PlayerPrefs.GetInt("tir3_Record10");
        dataCentr.tir3_Record20 = PlayerPrefs.GetInt("tir3_Record20");
        dataCentr.tir3_Record30 = PlayerPrefs.GetInt("tir3_Record30");
        dataCentr.tir3_Record40 = PlayerPrefs.GetInt("tir3_Record40");
        dataCentr.tir3_Record50 = PlayerPrefs.GetInt("tir3_Record50");
        dataCentr.tir3_Record60 = PlayerPrefs.GetInt("tir3_Record60");
        dataCentr.tir3_Record70 = PlayerPrefs.GetInt("tir3_Record70");
        dataCentr.tir3_Record80 = PlayerPrefs.GetInt("tir3_Record80");
        dataCentr.tir3_Record90 = PlayerPrefs.GetInt("tir3_Record90");
        dataCentr.tir3_Record100 = PlayerPrefs.GetInt("tir3_Record100");

        dataCentr.tir4_Record10 = PlayerPrefs.GetInt("tir4_Record10");
        dataCentr.tir4_Record20 = PlayerPrefs.GetInt("tir4_Record20");
        dataCentr.tir4_Record30 = PlayerPrefs.GetInt("tir4_Record30");
        dataCentr.tir4_Record40 = PlayerPrefs.GetInt("tir4_Record40");
        dataCentr.tir4_Record50 = PlayerPrefs.GetInt("tir4_Record50");
        dataCentr.tir4_Record60 = PlayerPrefs.GetInt("tir4_Record60");
        dataCentr.tir4_Record70 = PlayerPrefs.GetInt("tir4_Record70");
        dataCentr.tir4_Record80 = PlayerPrefs.GetInt("tir4_Record80");
        dataCentr.tir4_Record90 = PlayerPrefs.GetInt("tir4_Record90");
        dataCentr.tir4_Record100 = PlayerPrefs.GetInt("tir4_Record100");

        dataCentr.tir5_Record10 = PlayerPrefs.GetInt("tir5_Record10");
        dataCentr.tir5_Record20 = PlayerPrefs.GetInt("tir5_Record20");
        dataCentr.tir5_Record30 = PlayerPrefs.GetInt("tir5_Record30");
        dataCentr.tir5_Record40 = PlayerPrefs.GetInt("tir5_Record40");
        dataCentr.tir5_Record50 = PlayerPrefs.GetInt("tir5_Record50");
        dataCentr.tir5_Record60 = PlayerPrefs.GetInt("tir5_Record60");
        dataCentr.tir5_Record70 = PlayerPrefs.GetInt("tir5_Record70");
        dataCentr.tir5_Record80 = PlayerPrefs.GetInt("tir5_Record80");
        dataCentr.tir5_Record90 = PlayerPrefs.GetInt("tir5_Record90");
        dataCentr.tir5_Record100 = PlayerPrefs.GetInt("tir5_Record100");
	}

    /// <summary>
    /// Writes the 64 persisted fields under keys matching their names. Each key must stay spelled
    /// the same as in LoadDannie, or that value will load as 0.
    /// </summary>
    public void SaveDannie () {
        PlayerPrefs.SetInt("myCredits", dataCentr.myCredits);

        PlayerPrefs.SetInt("onPlechi_1", dataCentr.onPlechi_1);
        PlayerPrefs.SetInt("onPlechi_2", dataCentr.onPlechi_2);
        PlayerPrefs.SetInt("onPlechi_3", dataCentr.onPlechi_3);
        PlayerPrefs.SetInt("onPlechi_4", dataCentr.onPlechi_4);
        PlayerPrefs.SetInt("onPlechi_5", dataCentr.onPlechi_5);
        PlayerPrefs.SetInt("onPlechi_6", dataCentr.onPlechi_6);
        PlayerPrefs.SetInt("onPricel_1", dataCentr.onPricel_1);
        PlayerPrefs.SetInt("onPricel_2", dataCentr.onPricel_2);
        PlayerPrefs.SetInt("onPricel_3", dataCentr.onPricel_3);
        PlayerPrefs.SetInt("onPricel_4", dataCentr.onPricel_4);
        PlayerPrefs.SetInt("onPricel_5", dataCentr.onPricel_5);
        PlayerPrefs.SetInt("stoitPlechi", dataCentr.stoitPlechi);
        PlayerPrefs.SetInt("stoitPricel", dataCentr.stoitPricel);

        // Five prefixes times ten suffixes give 50 record keys, which together with the 14 above
        // make the 64 keys.
        PlayerPrefs.SetInt("tir1_Record10", dataCentr.tir1_Record10);
        PlayerPrefs.SetInt("tir1_Record20", dataCentr.tir1_Record20);
        PlayerPrefs.SetInt("tir1_Record30", dataCentr.tir1_Record30);
        PlayerPrefs.SetInt("tir1_Record40", dataCentr.tir1_Record40);
        PlayerPrefs.SetInt("tir1_Record50", dataCentr.tir1_Record50);
        PlayerPrefs.SetInt("tir1_Record60", dataCentr.tir1_Record60);
        PlayerPrefs.SetInt("tir1_Record70", dataCentr.tir1_Record70);
        PlayerPrefs.SetInt("tir1_Record80", dataCentr.tir1_Record80);
        PlayerPrefs.SetInt("tir1_Record90", dataCentr.tir1_Record90);
        PlayerPrefs.SetInt("tir1_Record100", dataCentr.tir1_Record100);

        PlayerPrefs.SetInt("tir2_Record10", dataCentr.tir2_Record10);
        PlayerPrefs.SetInt("tir2_Record20", dataCentr.tir2_Record20);
        PlayerPrefs.SetInt("tir2_Record30", dataCentr.tir2_Record30);
        PlayerPrefs.SetInt("tir2_Record40", dataCentr.tir2_Record40);
        PlayerPrefs.SetInt("tir2_Record50", dataCentr.tir2_Record50);
        PlayerPrefs.SetInt("tir2_Record60", dataCentr.tir2_Record60);
        PlayerPrefs.SetInt("tir2_Record70", dataCentr.tir2_Record70);
        PlayerPrefs.SetInt("tir2_Record80", dataCentr.tir2_Record80);
        PlayerPrefs.SetInt("tir2_Record90", dataCentr.tir2_Record90);
        PlayerPrefs.SetInt("tir2_Record100", dataCentr.tir2_Record100);

        PlayerPrefs.SetInt("tir3_Record10", dataCentr.tir3_Record10);
        PlayerPrefs.SetInt("tir3_Record20", dataCentr.tir3_Record20);
        PlayerPrefs.SetInt("tir3_Record30", dataCentr.tir3_Record30);
        PlayerPrefs.SetInt("tir3_Record40", dataCentr.tir3_Record40);
        PlayerPrefs.SetInt("tir3_Record50", dataCentr.tir3_Record50);
        PlayerPrefs.SetInt("tir3_Record60", dataCentr.tir3_Record60);
        PlayerPrefs.SetInt("tir3_Record70", dataCentr.tir3_Record70);
        PlayerPrefs.SetInt("tir3_Record80", dataCentr.tir3_Record80);
        PlayerPrefs.SetInt("tir3_Record90", dataCentr.tir3_Record90);
        PlayerPrefs.SetInt("tir3_Record100", dataCentr.tir3_Record100);

        PlayerPrefs.SetInt("tir4_Record10", dataCentr.tir4_Record10);
        PlayerPrefs.SetInt("tir4_Record20", dataCentr.tir4_Record20);
        PlayerPrefs.SetInt("tir4_Record30", dataCentr.tir4_Record30);
        PlayerPrefs.SetInt("tir4_Record40", dataCentr.tir4_Record40);
        PlayerPrefs.SetInt("tir4_Record50", dataCentr.tir4_Record50);
        PlayerPrefs.SetInt("tir4_Record60", dataCentr.tir4_Record60);
        PlayerPrefs.SetInt("tir4_Record70", dataCentr.tir4_Record70);
        PlayerPrefs.SetInt("tir4_Record80", dataCentr.tir4_Record80);
        PlayerPrefs.SetInt("tir4_Record90", dataCentr.tir4_Record90);
        PlayerPrefs.SetInt("tir4_Record100", dataCentr.tir4_Record100);

        // tir5_Record100 is written last; Awake uses it together with myCredits to decide whether
        // a save exists.
        PlayerPrefs.SetInt("tir5_Record10", dataCentr.tir5_Record10);
        PlayerPrefs.SetInt("tir5_Record20", dataCentr.tir5_Record20);
        PlayerPrefs.SetInt("tir5_Record30", dataCentr.tir5_Record30);
        PlayerPrefs.SetInt("tir5_Record40", dataCentr.tir5_Record40);
        PlayerPrefs.SetInt("tir5_Record50", dataCentr.tir5_Record50);
        PlayerPrefs.SetInt("tir5_Record60", dataCentr.tir5_Record60);
        PlayerPrefs.SetInt("tir5_Record70", dataCentr.tir5_Record70);
        PlayerPrefs.SetInt("tir5_Record80", dataCentr.tir5_Record80);
        PlayerPrefs.SetInt("tir5_Record90", dataCentr.tir5_Record90);
        PlayerPrefs.SetInt("tir5_Record100", dataCentr.tir5_Record100);
	}
}
