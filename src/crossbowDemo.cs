/*
 * Shows and animates a model made of one base part plus one chosen variant from each of two part
 * groups, driven by a static request flag that is set from outside. Update compares that flag with
 * a private shown-state flag, so the show step and the hide step each run once per change.
 * textContinue.sost_Text_New is raised and lowered together with the model.
 */
using UnityEngine;

public class crossbowDemo : MonoBehaviour {
    public static bool crossbow_View_New = false;
    /// <summary>
    /// Records that the show step has already run; without it the branches below would repeat on
    /// every frame.
    /// </summary>
    bool crossbow_View_Tek = false;

	public GameObject objectLoje;
	public GameObject objectPlechi1;
	public GameObject objectPlechi2;
	public GameObject objectPlechi3;
	public GameObject objectPlechi4;
	public GameObject objectPlechi5;
	public GameObject objectPlechi6;
	public GameObject objectPricel1;
	public GameObject objectPricel2;
	public GameObject objectPricel3;
	public GameObject objectPricel4;
	public GameObject objectPricel5;

	public void Update () {
		if (crossbow_View_New == true && !crossbow_View_Tek) {
			objectLoje.SetActive (true);

			// Only values 1 to 6 switch the Plechi parts, leaving exactly one of them active. Any
			// other value matches no branch, and those parts keep whatever state they already had.
			if (dataCentr.stoitPlechi == 1) {
				objectPlechi1.SetActive (true); objectPlechi2.SetActive (false); objectPlechi3.SetActive (false); objectPlechi4.SetActive (false); objectPlechi5.SetActive (false); objectPlechi6.SetActive (false);
			}
			if (dataCentr.stoitPlechi == 2) {
				objectPlechi1.SetActive (false); objectPlechi2.SetActive (true); objectPlechi3.SetActive (false); objectPlechi4.SetActive (false); objectPlechi5.SetActive (false); objectPlechi6.SetActive (false);
			}
			if (dataCentr.stoitPlechi == 3) {
				objectPlechi1.SetActive (false); objectPlechi2.SetActive (false); objectPlechi3.SetActive (true); objectPlechi4.SetActive (false); objectPlechi5.SetActive (false); objectPlechi6.SetActive (false);
			}
			if (dataCentr.stoitPlechi == 4) {
				objectPlechi1.SetActive (false); objectPlechi2.SetActive (false); objectPlechi3.SetActive (false); objectPlechi4.SetActive (true); objectPlechi5.SetActive (false); objectPlechi6.SetActive (false);
			}
			if (dataCentr.stoitPlechi == 5) {
				objectPlechi1.SetActive (false); objectPlechi2.SetActive (false); objectPlechi3.SetActive (false); objectPlechi4.SetActive (false); objectPlechi5.SetActive (true); objectPlechi6.SetActive (false);
			}
			if (dataCentr.stoitPlechi == 6) {
				objectPlechi1.SetActive (false); objectPlechi2.SetActive (false); objectPlechi3.SetActive (false); objectPlechi4.SetActive (false); objectPlechi5.SetActive (false); objectPlechi6.SetActive (true);
			}

			// Makes the same choice for the five Pricel parts, keyed by values 1 to 5.
			if (dataCentr.stoitPricel == 1) {
				objectPricel1.SetActive (true); objectPricel2.SetActive (false); objectPricel3.SetActive (false); objectPricel4.SetActive (false); objectPricel5.SetActive (false);
			}
			if (dataCentr.stoitPricel == 2) {
				objectPricel1.SetActive (false); objectPricel2.SetActive (true); objectPricel3.SetActive (false); objectPricel4.SetActive (false); objectPricel5.SetActive (false);
			}
			if (dataCentr.stoitPricel == 3) {
				objectPricel1.SetActive (false); objectPricel2.SetActive (false); objectPricel3.SetActive (true); objectPricel4.SetActive (false); objectPricel5.SetActive (false);
			}
			if (dataCentr.stoitPricel == 4) {
				objectPricel1.SetActive (false); objectPricel2.SetActive (false); objectPricel3.SetActive (false); objectPricel4.SetActive (true); objectPricel5.SetActive (false);
			}
			if (dataCentr.stoitPricel == 5) {
				objectPricel1.SetActive (false); objectPricel2.SetActive (false); objectPricel3.SetActive (false); objectPricel4.SetActive (false); objectPricel5.SetActive (true);
			}

			crossbow_View_Tek = true;
			textContinue.sost_Text_New = true;
		}

		// Hide step: turns every part off and resets the local position to (0, 0.5, 1), the start
		// point for the next slide along z.
		if (crossbow_View_New == false && crossbow_View_Tek == true) {
			objectLoje.SetActive (false);
			objectPlechi1.SetActive (false); objectPlechi2.SetActive (false); objectPlechi3.SetActive (false); objectPlechi4.SetActive (false); objectPlechi5.SetActive (false); objectPlechi6.SetActive (false);
			objectPricel1.SetActive (false); objectPricel2.SetActive (false); objectPricel3.SetActive (false); objectPricel4.SetActive (false); objectPricel5.SetActive (false);
			crossbow_View_Tek = false;
			textContinue.sost_Text_New = false;

			// Each axis goes through a copy of localPosition, because a Vector3 read from the
			// transform must be assigned back before it takes effect.
			float zz = 1;
			Vector3 pozZ = this.transform.localPosition;
			pozZ.z = zz; this.transform.localPosition = pozZ;
			float xx = 0;
			Vector3 pozX = this.transform.localPosition;
			pozX.x = xx; this.transform.localPosition = pozX;
			float yy = 0.5f;
			Vector3 pozY = this.transform.localPosition;
			pozY.y = yy; this.transform.localPosition = pozY;
		}

		// Spins about world Z at 90 degrees per second on every frame, whether shown or hidden; a
		// 0.02 s frame turns it 1.8 degrees.
		transform.Rotate (new Vector3 (0, 0, Time.deltaTime * 90), Space.World);

		if (crossbow_View_Tek == true) {
			// Slides z forward 1 unit per second until it reaches 1.55. From the reset value of 1
			// that takes about 0.55 s, and the last frame can carry it slightly past 1.55.
			if (this.transform.localPosition.z < 1.55f) {
				float zz = this.transform.localPosition.z + 1 * Time.deltaTime;
				Vector3 pozZ = this.transform.localPosition;
				pozZ.z = zz; this.transform.localPosition = pozZ;
			}
		}
	}
}
