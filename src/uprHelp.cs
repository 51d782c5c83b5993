/*
 * Animates scenery every frame. While the static player_Go is set, it keeps the knHelpUp and
 * knHelpDown buttons shown and turns twelve TabloSek objects together about X between three stops,
 * 0, 120 and 240 degrees, which match tekStranica 1, 2 and 3. A turn runs while komPovorot is 1
 * (forward) or 2 (back), and this code resets it to 0 on arrival. Escape, pressed between turns,
 * sets dvijPlayer.komDvijenie and hides the buttons. Regardless of player_Go, Flyger_L and
 * Flyger_P swing about Y toward random nearby targets.
 */
using UnityEngine;
public class uprHelp : MonoBehaviour
{
	public AudioClip bilbordSound;
	/// <summary>
	/// Arms the turn sound. It is cleared when the sound plays and re-armed on each arrival, so
	/// bilbordSound plays once at the start of each turn.
	/// </summary>
	private bool vklSound = true;
	public GameObject Flyger_L;
	public GameObject Flyger_P;
	public GameObject TabloSek01;
	public GameObject TabloSek02;
	public GameObject TabloSek03;
	public GameObject TabloSek04;
	public GameObject TabloSek05;
	public GameObject TabloSek06;
	public GameObject TabloSek07;
	public GameObject TabloSek08;
	public GameObject TabloSek09;
	public GameObject TabloSek10;
	public GameObject TabloSek11;
	public GameObject TabloSek12;
	public static int tekStranica = 1;
	/// <summary>
	/// Current and target flag yaw start equal, so the first Update immediately draws a random
	/// target.
	/// </summary>
	private float ugolFlygerTek = 180;
	private float ugolFlygerCel = 180;
	private float ugolFlygerM;
	private float ugolFlygerB;
	public static bool player_Go = false;
	public static int komPovorot = 0;
	/// <summary>
	/// Degrees per second for the boards, so one 120-degree step takes half a second.
	/// </summary>
	private float speedRotation = 240f;
	/// <summary>
	/// Shared X angle of all TabloSek objects, kept within 0–360 and snapped to exactly 0, 120 or
	/// 240 at each stop.
	/// </summary>
	private float ugolSek;
	private float shag;
	public virtual void Update()
	{
		if (player_Go == true)
		{
			// These are set every frame while active, which is why Escape must also clear them
			// when player_Go turns false.
			knHelpUp.sost_Knopki_New = true;
			knHelpDown.sost_Knopki_New = true;
			if (komPovorot == 1)
			{
				// Example: at a deltaTime of 0.02 the step is 4.8 degrees, so from 0 the angle
				// passes 120 after 25 frames and is snapped back to exactly 120 as tekStranica
				// becomes 2.
				shag = Time.deltaTime * speedRotation;
				ugolSek += shag;
				if (tekStranica == 1)
				{
					if (ugolSek >= 120)
					{
						tekStranica = 2;
						ugolSek = 120;
						komPovorot = 0;
						vklSound = true;
					}
				}
				else
				{
					if (tekStranica == 2)
					{
						if (ugolSek >= 240)
						{
							tekStranica = 3;
							ugolSek = 240;
							komPovorot = 0;
							vklSound = true;
						}
					}
					else
					{
						if (tekStranica == 3)
						{
							// Page 3 runs on to 360 and is reset to 0, so forward turning loops
							// back to page 1 without spinning backwards.
							if (ugolSek >= 360)
							{
								tekStranica = 1;
								ugolSek = 0;
								komPovorot = 0;
								vklSound = true;
							}
						}
					}
				}
				// Skipped on the arrival frame, because komPovorot is already 0 there.
				if (komPovorot == 1 && vklSound == true)
				{
					vklSound = false;
					AudioSource.PlayClipAtPoint(bilbordSound, transform.position);
				}
				// Quaternion is a struct, so each rotation is read, given new Euler angles with Y
				// and Z forced to 0, and written back; setting eulerAngles replaces the whole
				// rotation.
				Quaternion rotation01 = TabloSek01.transform.localRotation;
				rotation01.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek01.transform.localRotation = rotation01;
				Quaternion rotation02 = TabloSek02.transform.localRotation;
				rotation02.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek02.transform.localRotation = rotation02;
				Quaternion rotation03 = TabloSek03.transform.localRotation;
				rotation03.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek03.transform.localRotation = rotation03;
				Quaternion rotation04 = TabloSek04.transform.localRotation;
				rotation04.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek04.transform.localRotation = rotation04;
				Quaternion rotation05 = TabloSek05.transform.localRotation;
				rotation05.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek05.transform.localRotation = rotation05;
				Quaternion rotation06 = TabloSek06.transform.localRotation;
				rotation06.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek06.transform.localRotation = rotation06;
				Quaternion rotation07 = TabloSek07.transform.localRotation;
				rotation07.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek07.transform.localRotation = rotation07;
				Quaternion rotation08 = TabloSek08.transform.localRotation;
				rotation08.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek08.transform.localRotation = rotation08;
				Quaternion rotation09 = TabloSek09.transform.localRotation;
				rotation09.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek09.transform.localRotation = rotation09;
				Quaternion rotation10 = TabloSek10.transform.localRotation;
				rotation10.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek10.transform.localRotation = rotation10;
				Quaternion rotation11 = TabloSek11.transform.localRotation;
				rotation11.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek11.transform.localRotation = rotation11;
				Quaternion rotation12 = TabloSek12.transform.localRotation;
				rotation12.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek12.transform.localRotation = rotation12;
			}
			if (komPovorot == 2)
			{
				shag = Time.deltaTime * speedRotation;
				ugolSek -= shag;
				if (tekStranica == 1)
				{
					// Turning back from page 1 drops the angle below 0. It is wrapped, so -4.8
					// becomes 355.2, and then counts down to 240 for page 3.
					if (ugolSek < 0)
					{
						ugolSek = 360 - Mathf.Abs(ugolSek);
					}
					if (ugolSek <= 240)
					{
						tekStranica = 3;
						ugolSek = 240;
						komPovorot = 0;
						vklSound = true;
					}
				}
				else
				{
					if (tekStranica == 3)
					{
						if (ugolSek <= 120)
						{
							tekStranica = 2;
							ugolSek = 120;
							komPovorot = 0;
							vklSound = true;
						}
					}
					else
					{
						if (tekStranica == 2)
						{
							// Page 2 counts down to 0 and lands on page 1.
							if (ugolSek <= 0)
							{
								tekStranica = 1;
								ugolSek = 0;
								komPovorot = 0;
								vklSound = true;
							}
						}
					}
				}
				if (komPovorot == 2 && vklSound == true)
				{
					vklSound = false;
					AudioSource.PlayClipAtPoint(bilbordSound, transform.position);
				}
				Quaternion rotation01 = TabloSek01.transform.localRotation;
				rotation01.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek01.transform.localRotation = rotation01;
				Quaternion rotation02 = TabloSek02.transform.localRotation;
				rotation02.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek02.transform.localRotation = rotation02;
				Quaternion rotation03 = TabloSek03.transform.localRotation;
				rotation03.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek03.transform.localRotation = rotation03;
				Quaternion rotation04 = TabloSek04.transform.localRotation;
				rotation04.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek04.transform.localRotation = rotation04;
				Quaternion rotation05 = TabloSek05.transform.localRotation;
				rotation05.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek05.transform.localRotation = rotation05;
				Quaternion rotation06 = TabloSek06.transform.localRotation;
				rotation06.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek06.transform.localRotation = rotation06;
				Quaternion rotation07 = TabloSek07.transform.localRotation;
				rotation07.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek07.transform.localRotation = rotation07;
				Quaternion rotation08 = TabloSek08.transform.localRotation;
				rotation08.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek08.transform.localRotation = rotation08;
				Quaternion rotation09 = TabloSek09.transform.localRotation;
				rotation09.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek09.transform.localRotation = rotation09;
				Quaternion rotation10 = TabloSek10.transform.localRotation;
				rotation10.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek10.transform.localRotation = rotation10;
				Quaternion rotation11 = TabloSek11.transform.localRotation;
				rotation11.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek11.transform.localRotation = rotation11;
				Quaternion rotation12 = TabloSek12.transform.localRotation;
				rotation12.eulerAngles = new Vector3(ugolSek, 0, 0);
				TabloSek12.transform.localRotation = rotation12;
			}
			// Escape is ignored mid-turn, so the boards never stop between pages.
			if (komPovorot == 0 && Input.GetKey(KeyCode.Escape))
			{
				dvijPlayer.komDvijenie = 2;
				player_Go = false;
				knHelpUp.sost_Knopki_New = false;
				knHelpDown.sost_Knopki_New = false;
			}
		}
		// Once within 1 degree of the target, a new target is drawn within ±20 degrees of the
		// current yaw, clamped to 5–355. For example, at a yaw of 12 the range is 5 to 32.
		if (Mathf.Abs(ugolFlygerTek - ugolFlygerCel) < 1)
		{
			ugolFlygerM = ugolFlygerTek - 20;
			ugolFlygerB = ugolFlygerTek + 20;
			if (ugolFlygerM < 5)
			{
				ugolFlygerM = 5;
			}
			if (ugolFlygerB > 355)
			{
				ugolFlygerB = 355;
			}
			ugolFlygerCel = Random.Range(ugolFlygerM, ugolFlygerB);
		}
		else
		{
			// Otherwise the yaw moves toward the target at 10 degrees per second.
			if (ugolFlygerTek < ugolFlygerCel)
			{
				ugolFlygerTek += 10 * Time.deltaTime;
			}
			if (ugolFlygerTek > ugolFlygerCel)
			{
				ugolFlygerTek -= 10 * Time.deltaTime;
			}
		}
		// Both flags get the same yaw every frame, whether or not player_Go is set.
		Quaternion rotationFlygerL = Flyger_L.transform.localRotation;
		rotationFlygerL.eulerAngles = new Vector3(0, ugolFlygerTek, 0);
		Flyger_L.transform.localRotation = rotationFlygerL;
		Quaternion rotationFlygerP = Flyger_P.transform.localRotation;
		rotationFlygerP.eulerAngles = new Vector3(0, ugolFlygerTek, 0);
		Flyger_P.transform.localRotation = rotationFlygerP;
	}
}
