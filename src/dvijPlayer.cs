/*
 * Moves the player between fixed points laid out as a hub with stations around it, run frame by
 * frame from static fields that other scripts write. komDvijenie holds the requested command and
 * playerDvijenie the motion in progress. playerPosition is where the player stands (0 start, 1
 * hub, 2–9 stations) and playerNapr is the heading at the hub. Update accepts a command only while
 * idle, then steps position or rotation each frame. On arrival it publishes new state to button,
 * range, ad and arrow scripts; targets come from the pozCelV3 table filled by Main, and Shagi
 * paces footsteps on every walk.
 */
using UnityEngine;

public class dvijPlayer : MonoBehaviour
{
    public GameObject arbalet;

    /// <summary>
    /// Walking speed in units per second. From the hub, station 3 at (-9, 1.6, 0) is 9 units away,
    /// about 1.8 s; the start is 18 units from the hub, about 3.6 s.
    /// </summary>
    private float speedShag = 5f;
	/// <summary>
	/// Degrees per second, so each 45-degree heading step takes about half a second.
	/// </summary>
	private float speedRotation = 90f;
    /// <summary>
    /// A one-shot request, used while at position 0, to start this object's AudioSource.
    /// </summary>
    public static bool startFonSound;
    /// <summary>
    /// The footstep timer for Shagi. Setting it to 0 before a walk makes the first step sound play
    /// at once.
    /// </summary>
    private float timerZad;
    public AudioClip shagSound;

    /// <summary>
    /// Heading code at the hub. Codes 2 to 9 mean yaw 225, 270, 315, 0, 45, 90, 135 and 180
    /// degrees, and each is also the pozCelV3 slot walked to on command 1. Code 1 is used only
    /// while walking in from the start.
    /// </summary>
    private int playerNapr;
    /// <summary>
    /// 0 at the start, 1 at the hub, otherwise the pozCelV3 index of the station the player last
    /// walked to.
    /// </summary>
    public static int playerPosition;
    /// <summary>
    /// The requested command: 1 forward, 2 back to the hub, 3 turn left, 4 turn right. It is reset
    /// to 0 once accepted.
    /// </summary>
    public static int komDvijenie;
    /// <summary>
    /// The motion in progress, using the same codes, and 0 when idle. New commands are taken only
    /// while it is 0.
    /// </summary>
    private int playerDvijenie;

    /// <summary>
    /// The position at the start of this frame's step, used for the arrival test.
    /// </summary>
    private Vector3 pozPlayerV3;
    /// <summary>
    /// Target points by index. All are zero vectors until Main fills them.
    /// </summary>
    private Vector3[] pozCelV3 = new Vector3[10];

    /// <summary>
    /// The last yaw read, always in [0, 360) as eulerAngles returns it.
    /// </summary>
    public float ugolPlayer;

    /// <summary>
    /// The position blocks run one after another in the same frame. A position changed by an
    /// earlier block is already seen by the later ones in the same Update.
    /// </summary>
    public void Update () 
    {
        //включаем арбалет, либо выключаем
        if (playerPosition == 3 || playerPosition == 4 || playerPosition == 5 || playerPosition == 6 || playerPosition == 7)
        {
            // Checking activeSelf first means SetActive is called only when the state must change.
            // arbalet is shown at positions 3 to 7 only.
            if (!arbalet.activeSelf)
                arbalet.SetActive(true);
        } else
        {
            if (arbalet.activeSelf == true)
                arbalet.SetActive(false);
        }     

        // At the start position only command 1 is accepted. It sets uprVorot.UprVorot to 1 and
        // walks the player to the hub.
        if (playerPosition == 0)
        {
            // Play is called once, then the flag is cleared so the sound does not restart every
            // frame.
            if (startFonSound == true)
            {
                GetComponent<AudioSource>().Play();
                startFonSound = false;
            }

            if (playerDvijenie == 0)
            {
                if (komDvijenie == 1)
                {
                    playerDvijenie = komDvijenie;
                    //команда 1 выполняется с положения 0
                    playerNapr = 1;
                    komDvijenie = 0;
                    knGoForward.sost_Knopki_New = false;
                    //двери откроем
                    uprVorot.UprVorot = 1;
                    
                    timerZad = 0;
                }
            }
            if (playerDvijenie == 1)
            {
                // MoveTowards moves at most speedShag * deltaTime and never overshoots. Arrival is
                // tested on the position before the move, so it registers one frame after the
                // target is reached, when Unity's approximate Vector3 equality holds.
                pozPlayerV3 = transform.position;
                transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[1], speedShag * Time.deltaTime);
                Shagi();
                //если игрок оказался в нужном месте, то
                if (pozPlayerV3 == pozCelV3[1])
                {
                    // Heading 5 is yaw 0, the +z direction of the walk from (0, 1.6, -18) to the
                    // hub, so no snap of the rotation is needed.
                    playerNapr = 5;

                    playerDvijenie = 0;

                    playerPosition = 1;
                    knGoForward.sost_Knopki_New = true;
                    knTurnLeft.sost_Knopki_New = true;
                    knTurnRight.sost_Knopki_New = true;
                    // Arriving at the hub shows the three buttons again and asks for the banner;
                    // the next forward walk switches the banner off.
                    AdInCubeReklama.BannerOn = true;
                }
            }
        }
        
        
        if (playerPosition == 1)
        {
            //если игрок в общей позиции, то двигать игроком будут следующие команды
            if ( playerDvijenie == 0 )
            {
                if (komDvijenie == 1)
                {
                    //команда 1 - движение вперёд в текущем направлении
                    playerDvijenie = komDvijenie;
                    komDvijenie = 0;
                    // All three buttons are hidden for a walk, so no new command can be entered
                    // until the player arrives.
                    knGoForward.sost_Knopki_New = false;
                    knTurnLeft.sost_Knopki_New = false;
                    knTurnRight.sost_Knopki_New = false;
                    
                    timerZad = 0;
                    AdInCubeReklama.BannerOff = true;
                }
                // A turn hides only the forward button. The turn buttons stay shown, so a repeated
                // press during the turn can set komDvijenie again.
                if (komDvijenie == 3)
                {
                    //команда 3 - поворот налево
                    playerDvijenie = komDvijenie;
                    komDvijenie = 0;
                    knGoForward.sost_Knopki_New = false;
                }
                if (komDvijenie == 4)
                {
                    //команда 4 - поворот направо
                    playerDvijenie = komDvijenie;
                    komDvijenie = 0;
                    knGoForward.sost_Knopki_New = false;
                }
            }
            
            // Each heading N walks to pozCelV3[N]. On arrival it sets playerPosition to N and
            // notifies that station's script.
            if ( playerDvijenie == 1)
            {
                //если у нас направление 2
                if (playerNapr == 2)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[2], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[2])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 2;
                        uprHelp.player_Go = true;
                    }
                }   
                //если у нас направление 3
                if (playerNapr == 3)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[3], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[3])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 3;
                        // Positions 3 to 7 map in order to uprTir1 to uprTir5, the same mapping
                        // the distance buttons and the aiming code below use.
                        uprTir1.player_Go = true;
                    }
                }   
                //если у нас направление 4
                if (playerNapr == 4)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[4], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[4])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 4;
                        uprTir2.player_Go = true;
                    }
                }   
                //если у нас направление 5
                if (playerNapr == 5)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[5], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[5])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 5;
                        uprTir3.player_Go = true;
                    }
                }   
                //если у нас направление 6
                if (playerNapr == 6)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[6], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[6])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 6;
                        uprTir4.player_Go = true;
                    }
                }   
                //если у нас направление 7
                if (playerNapr == 7)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[7], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[7])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 7;
                        uprTir5.player_Go = true;
                    }
                }   
                //если у нас направление 8
                if (playerNapr == 8)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[8], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[8])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 8;
                        uprMagazin.player_Go = true;
                    }
                }   
                //если у нас направление 9
                if (playerNapr == 9)
                {
                    pozPlayerV3 = transform.position;
                    transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[9], speedShag * Time.deltaTime);
                    Shagi();
                    //если игрок оказался в нужном месте, то
                    if (pozPlayerV3 == pozCelV3[9])
                    {
                        playerDvijenie = 0;
                        
                        playerPosition = 9;
                        // Reaching position 9 shows the quit text and both answer buttons, and
                        // asks for a fullscreen ad.
                        textQuitGame.sost_Knopki_New = true;
                        knQuitYes.sost_Knopki_New = true;
                        knQuitNo.sost_Knopki_New = true;
                        AdInCubeReklama.FullscreenOn = true;
                    }
                }
            }

            //если у нас команда 3 - поворот налево
            if ( playerDvijenie == 3)
			{              
				// Multiplying by a negative yaw delta turns left about the local up axis. At 90
				// degrees per second and 60 frames per second, that is 1.5 degrees a frame.
				transform.rotation = (transform.rotation * Quaternion.Euler (0, 0-speedRotation * Time.deltaTime, 0));
				ugolPlayer = transform.rotation.eulerAngles.y;
                // Left turns step through headings 9, 8, 7, 6, 5, 4, 3, 2 and back to 9. Each
                // branch waits until the yaw passes the next 45-degree mark.
                if (playerNapr == 9)
                {
                    if (ugolPlayer <= 135)
                        {
                            playerNapr = 8;
                            // Snapping to the exact angle drops the overshoot of the last frame,
                            // so errors do not build up over many turns.
                            transform.rotation = Quaternion.Euler (0, 135, 0);
                            // If komDvijenie still holds 3 here, the turn goes on to the next
                            // step. Any other value, including a right-turn request, ends the turn
                            // and shows the buttons again.
                            if (komDvijenie != 3)
                            {
                                komDvijenie = 0;
                                playerDvijenie = 0;
                                knGoForward.sost_Knopki_New = true;
                                knTurnLeft.sost_Knopki_New = true;
                                knTurnRight.sost_Knopki_New = true;
                            }
                        }
                } else if (playerNapr == 8)
                {
                    if (ugolPlayer <= 90)
                    {
                        playerNapr = 7;
                        transform.rotation = Quaternion.Euler (0, 90, 0);
                        if (komDvijenie != 3)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 7)
                {
                    if (ugolPlayer <= 45)
                    {
                        playerNapr = 6;
                        transform.rotation = Quaternion.Euler (0, 45, 0);
                        if (komDvijenie != 3)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 6)
                {
                    // The yaw wraps here. From 45 at 1.5 degrees a frame it either reaches 0 or
                    // jumps to about 358.5, and the second test catches the jump.
                    if (ugolPlayer <= 0 || ugolPlayer > 320)
                    {
                        playerNapr = 5;
                        transform.rotation = Quaternion.Euler (0, 0, 0);
                        if (komDvijenie != 3)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 5)
                {
                    // Starting at 0, the first frame reads about 358.5, which is above 315, so the
                    // turn continues until the yaw falls to 315.
                    if (ugolPlayer <= 315)
                    {
                        playerNapr = 4;
                        transform.rotation = Quaternion.Euler (0, 315, 0);
                        if (komDvijenie != 3)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 4)
                {
                    if (ugolPlayer <= 270)
                    {
                        playerNapr = 3;
                        transform.rotation = Quaternion.Euler (0, 270, 0);
                        if (komDvijenie != 3)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 3)
                {
                    if (ugolPlayer <= 225)
                    {
                        playerNapr = 2;
                        transform.rotation = Quaternion.Euler (0, 225, 0);
                        if (komDvijenie != 3)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 2 && ugolPlayer <= 180)
                {
                    // Heading 2 at 225 closes the cycle to heading 9 at 180.
                    playerNapr = 9;
                    transform.rotation = Quaternion.Euler (0, 180, 0);
                    if (komDvijenie != 3)
                    {
                        komDvijenie = 0;
                        playerDvijenie = 0;
                        knGoForward.sost_Knopki_New = true;
                        knTurnLeft.sost_Knopki_New = true;
                        knTurnRight.sost_Knopki_New = true;
                    }
                }
			}

            //если у нас команда 4 - поворот направо
            if ( playerDvijenie == 4)
            {              
                // The right turn mirrors the left one, with a positive delta and heading order 9,
                // 2, 3, 4, 5, 6, 7, 8, 9. It stops the same way unless komDvijenie still holds 4.
                transform.rotation = (transform.rotation * Quaternion.Euler (0, speedRotation * Time.deltaTime, 0));
                ugolPlayer = transform.rotation.eulerAngles.y;
                if (playerNapr == 9)
                {
                    if (ugolPlayer >= 225)
                        {
                            playerNapr = 2;
                            transform.rotation = Quaternion.Euler (0, 225, 0);
                            if (komDvijenie != 4)
                            {
                                komDvijenie = 0;
                                playerDvijenie = 0;
                                knGoForward.sost_Knopki_New = true;
                                knTurnLeft.sost_Knopki_New = true;
                                knTurnRight.sost_Knopki_New = true;
                            }
                        }
                } else if (playerNapr == 2)
                {
                    if (ugolPlayer >= 270)
                    {
                        playerNapr = 3;
                        transform.rotation = Quaternion.Euler (0, 270, 0);
                        if (komDvijenie != 4)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 3)
                {
                    if (ugolPlayer >= 315)
                    {
                        playerNapr = 4;
                        transform.rotation = Quaternion.Euler (0, 315, 0);
                        if (komDvijenie != 4)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 4)
                {
                    // From 315 the yaw climbs toward 360 and wraps to a small value. Below 310 can
                    // only hold after the wrap; for example, 359.2 plus 1.5 reads as 0.7.
                    if (ugolPlayer >= 0 && ugolPlayer < 310)
                    {
                        playerNapr = 5;
                        transform.rotation = Quaternion.Euler (0, 0, 0);
                        if (komDvijenie != 4)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 5)
                {
                    if (ugolPlayer >= 45)
                    {
                        playerNapr = 6;
                        transform.rotation = Quaternion.Euler (0, 45, 0);
                        if (komDvijenie != 4)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 6)
                {
                    if (ugolPlayer >= 90)
                    {
                        playerNapr = 7;
                        transform.rotation = Quaternion.Euler (0, 90, 0);
                        if (komDvijenie != 4)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 7)
                {
                    if (ugolPlayer >= 135)
                    {
                        playerNapr = 8;
                        transform.rotation = Quaternion.Euler (0, 135, 0);
                        if (komDvijenie != 4)
                        {
                            komDvijenie = 0;
                            playerDvijenie = 0;
                            knGoForward.sost_Knopki_New = true;
                            knTurnLeft.sost_Knopki_New = true;
                            knTurnRight.sost_Knopki_New = true;
                        }
                    }
                } else if (playerNapr == 8 && ugolPlayer >= 180)
                {
                    playerNapr = 9;
                    transform.rotation = Quaternion.Euler (0, 180, 0);
                    if (komDvijenie != 4)
                    {
                        komDvijenie = 0;
                        playerDvijenie = 0;
                        knGoForward.sost_Knopki_New = true;
                        knTurnLeft.sost_Knopki_New = true;
                        knTurnRight.sost_Knopki_New = true;
                    }
                }
            }
        }

        //если мы находимся в позициях 2-9 и возвращаемся назад
        if ( playerPosition == 2 || playerPosition == 3 || playerPosition == 4 || playerPosition == 5 || playerPosition == 6 || playerPosition == 7 || playerPosition == 8 || playerPosition == 9 )
        {
            if ( playerDvijenie == 0)
            {
                // At a range in faza_Game 2, the view follows joyCentr: pitch is minus tekDobUgolX
                // and yaw is the station's base heading plus tekDobUgolY, for example 270 + 10 at
                // position 3.
                if (playerPosition == 3 && uprTir1.faza_Game == 2) transform.rotation = Quaternion.Euler (0 - joyCentr.tekDobUgolX, 270 + joyCentr.tekDobUgolY, 0);
                if (playerPosition == 4 && uprTir2.faza_Game == 2) transform.rotation = Quaternion.Euler (0 - joyCentr.tekDobUgolX, 315 + joyCentr.tekDobUgolY, 0);
                if (playerPosition == 5 && uprTir3.faza_Game == 2) transform.rotation = Quaternion.Euler (0 - joyCentr.tekDobUgolX, 0 + joyCentr.tekDobUgolY, 0);
                if (playerPosition == 6 && uprTir4.faza_Game == 2) transform.rotation = Quaternion.Euler (0 - joyCentr.tekDobUgolX, 45 + joyCentr.tekDobUgolY, 0);
                if (playerPosition == 7 && uprTir5.faza_Game == 2) transform.rotation = Quaternion.Euler (0 - joyCentr.tekDobUgolX, 90 + joyCentr.tekDobUgolY, 0);
                
                if (komDvijenie == 2)
                {
                    //команда 2 будет перемещаться во вход в общую позицию
                    playerDvijenie = 2;
                    komDvijenie = 0;
                    
                    // Clearing the joystick offsets and resetting to the base heading makes the
                    // walk back start level, facing the way playerNapr says.
                    joyCentr.tekDobUgolX = 0;
                    joyCentr.tekDobUgolY = 0;
                    
                    timerZad = 0;
                    
                    if (playerPosition == 3) transform.rotation = Quaternion.Euler (0, 270, 0);
                    if (playerPosition == 4) transform.rotation = Quaternion.Euler (0, 315, 0);
                    if (playerPosition == 5) transform.rotation = Quaternion.Euler (0, 0, 0);
                    if (playerPosition == 6) transform.rotation = Quaternion.Euler (0, 45, 0);
                    if (playerPosition == 7) transform.rotation = Quaternion.Euler (0, 90, 0);
                }
            }
            // Command 2 walks from any station back to pozCelV3[1], with the same arrival test as
            // the walk out.
            if ( playerDvijenie == 2)
            {
                pozPlayerV3 = transform.position;
                // This code does not turn the player on the walk back, so it reaches the hub still
                // facing the station it left, and playerNapr still matches the yaw.
                transform.position = Vector3.MoveTowards(pozPlayerV3, pozCelV3[1], speedShag * Time.deltaTime);
                Shagi();
                //если игрок оказался в нужном месте, то
                if (pozPlayerV3 == pozCelV3[1])
                {
                    playerDvijenie = 0;
                    
                    playerPosition = 1;
                    knGoForward.sost_Knopki_New = true;
                    knTurnLeft.sost_Knopki_New = true;
                    knTurnRight.sost_Knopki_New = true;
                    strela.mestoStrela = 1;
                    AdInCubeReklama.BannerOn = true;
                }
            }
        }
    }
    /// <summary>
    /// Plays a footstep when the timer is at 0, then advances it. Once it passes 0.45 s it resets
    /// to 0, so the next call plays again; at 60 frames per second a step sounds about every 0.47
    /// s.
    /// </summary>
    public void Shagi()
    {
        if (timerZad == 0)
        {
            // PlayClipAtPoint plays the clip once at the given position, so each step sounds where
            // it was taken.
            AudioSource.PlayClipAtPoint(shagSound, transform.position);
        }
        timerZad += Time.deltaTime;
        if (timerZad > 0.45f) timerZad = 0;
    }
    /// <summary>
    /// Fills the target table that Update reads. It must have run before the first walk, or every
    /// target is the origin.
    /// </summary>
    public void Main () 
    {
        // Slot 0 is the start point, 18 units behind the hub; no branch walks to it.
        pozCelV3[0] = new Vector3(0f,1.6f,-18f);
        // The hub is at the origin. Slots 3 to 7 lie on a circle of radius 9 around it at
        // 45-degree spacing, since 6.36 is about 9 divided by the square root of 2. Slot 2 is
        // about 5.4 from the hub, slot 8 about 9.6 and slot 9 is 7.5.
        pozCelV3[1] = new Vector3(0f,1.6f,0f);
        pozCelV3[2] = new Vector3(-3.8f,1.6f,-3.8f);
        pozCelV3[3] = new Vector3(-9f,1.6f,0f);
        pozCelV3[4] = new Vector3(-6.36f,1.6f,6.36f);
        pozCelV3[5] = new Vector3(0f,1.6f,9f);
        pozCelV3[6] = new Vector3(6.36f,1.6f,6.36f);
        pozCelV3[7] = new Vector3(9f,1.6f,0f);
        pozCelV3[8] = new Vector3(6.8f,1.6f,-6.8f);
        pozCelV3[9] = new Vector3(0f,1.6f,-7.5f);
    }
}
