/*
 * Moves this object's local pose and toggles scene objects, using static flags shared with other
 * scripts. Each frame Update runs four steps in order: scope selection from dataCentr.stoitPricel,
 * limb selection from dataCentr.stoitPlechi and arbaletVzveden, the raise/lower motion driven by
 * komandaPodnimi, and the shot motion driven by arbaletVistrel. Raising, lowering and firing
 * switch joyCentr and joyStrelki on or off through their sost_Object_New flags. A shot also resets
 * strela.mestoStrela.
 */
using UnityEngine;

public class arbalet : MonoBehaviour {
    public AudioClip vistrelSound;
    /// <summary>
    /// Five scope objects: at most one is active, the one whose number equals
    /// dataCentr.stoitPricel.
    /// </summary>
    public GameObject pricel1;
    public GameObject pricel2;
    public GameObject pricel3;
    public GameObject pricel4;
    public GameObject pricel5;
    /// <summary>
    /// Six limb pairs. The O/N suffix picks the variant: N is shown while arbaletVzveden is true
    /// and O while it is false.
    /// </summary>
    public GameObject plechi1O;
    public GameObject plechi1N;
    public GameObject plechi2O;
    public GameObject plechi2N;
    public GameObject plechi3O;
    public GameObject plechi3N;
    public GameObject plechi4O;
    public GameObject plechi4N;
    public GameObject plechi5O;
    public GameObject plechi5N;
    public GameObject plechi6O;
    public GameObject plechi6N;
    /// <summary>
    /// Shot state. 1 requests a shot, Vistrel moves it to 2 for the return motion, and it goes back
    /// to 0 once the object is at pozArbPod.
    /// </summary>
    public static int arbaletVistrel;
    /// <summary>
    /// Set true when a raise command starts. Cleared when lowering finishes and when a shot fires.
    /// </summary>
    public static bool arbaletVzveden;
    /// <summary>
    /// Motion command. 1 moves toward pozArbPod, 2 moves toward pozArbOp, and Polojenie resets it
    /// to 0 on arrival.
    /// </summary>
    public static int komandaPodnimi;
    public static bool blokArbalet;
    /// <summary>
    /// Holds the local position read before each motion step. Arrival checks compare this value
    /// from before the step, so arrival is detected one frame after MoveTowards reaches the target.
    /// </summary>
    private Vector3 pozArb;
    /// <summary>
    /// Target local positions for command 1 (pozArbPod) and command 2 (pozArbOp). The shot motion
    /// also returns to pozArbPod.
    /// </summary>
    private Vector3 pozArbPod = new Vector3(0f, -0.05f, -0.13f);
    private Vector3 pozArbOp = new Vector3(0.15f, -0.06f, -0.13f);
    /// <summary>
    /// Drift direction, 0 to 3, used while raising. The two speeds below are per-axis rates in [0,
    /// 0.5] per second. All three are rolled again each time lowering finishes.
    /// </summary>
    private int naprSmPricela;
    private float velSmPricelaX;
    private float velSmPricelaY;
    public virtual void Start()
    {
    }
    /// <summary>
    /// Polojenie and Vistrel both write localPosition. Vistrel runs last, so its write stands in a
    /// frame where both act.
    /// </summary>
    public virtual void Update()
    {
        PricelActive();
        PlechiActive();
        Polojenie();
        Vistrel();
    }
    /// <summary>
    /// Shows the scope object whose number equals dataCentr.stoitPricel and hides the other four; a
    /// value outside 1 to 5 hides all five. SetActive is called only when an object's active state
    /// differs from the wanted one.
    /// </summary>
    public virtual void PricelActive()
    {
        if (dataCentr.stoitPricel == 1)
        {
            if (!this.pricel1.activeSelf)
            {
                this.pricel1.SetActive(true);
            }
        }
        else
        {
            if (this.pricel1.activeSelf == true)
            {
                this.pricel1.SetActive(false);
            }
        }
        if (dataCentr.stoitPricel == 2)
        {
            if (!this.pricel2.activeSelf)
            {
                this.pricel2.SetActive(true);
            }
        }
        else
        {
            if (this.pricel2.activeSelf == true)
            {
                this.pricel2.SetActive(false);
            }
        }
        if (dataCentr.stoitPricel == 3)
        {
            if (!this.pricel3.activeSelf)
            {
                this.pricel3.SetActive(true);
            }
        }
        else
        {
            if (this.pricel3.activeSelf == true)
            {
                this.pricel3.SetActive(false);
            }
        }
        if (dataCentr.stoitPricel == 4)
        {
            if (!this.pricel4.activeSelf)
            {
                this.pricel4.SetActive(true);
            }
        }
        else
        {
            if (this.pricel4.activeSelf == true)
            {
                this.pricel4.SetActive(false);
            }
        }
        if (dataCentr.stoitPricel == 5)
        {
            if (!this.pricel5.activeSelf)
            {
                this.pricel5.SetActive(true);
            }
        }
        else
        {
            if (this.pricel5.activeSelf == true)
            {
                this.pricel5.SetActive(false);
            }
        }
    }
    /// <summary>
    /// The pair matching dataCentr.stoitPlechi shows N or O according to arbaletVzveden, and every
    /// other pair has both objects hidden. A value outside 1 to 6 hides all twelve. SetActive is
    /// called only on a change of state.
    /// </summary>
    public virtual void PlechiActive()
    {
        if (dataCentr.stoitPlechi == 1)
        {
            if (arbalet.arbaletVzveden == true)
            {
                if (!this.plechi1N.activeSelf)
                {
                    this.plechi1N.SetActive(true);
                }
                if (this.plechi1O.activeSelf == true)
                {
                    this.plechi1O.SetActive(false);
                }
            }
            else
            {
                if (!this.plechi1O.activeSelf)
                {
                    this.plechi1O.SetActive(true);
                }
                if (this.plechi1N.activeSelf == true)
                {
                    this.plechi1N.SetActive(false);
                }
            }
        }
        else
        {
            if (this.plechi1O.activeSelf == true)
            {
                this.plechi1O.SetActive(false);
            }
            if (this.plechi1N.activeSelf == true)
            {
                this.plechi1N.SetActive(false);
            }
        }
        if (dataCentr.stoitPlechi == 2)
        {
            if (arbalet.arbaletVzveden == true)
            {
                if (!this.plechi2N.activeSelf)
                {
                    this.plechi2N.SetActive(true);
                }
                if (this.plechi2O.activeSelf == true)
                {
                    this.plechi2O.SetActive(false);
                }
            }
            else
            {
                if (!this.plechi2O.activeSelf)
                {
                    this.plechi2O.SetActive(true);
                }
                if (this.plechi2N.activeSelf == true)
                {
                    this.plechi2N.SetActive(false);
                }
            }
        }
        else
        {
            if (this.plechi2O.activeSelf == true)
            {
                this.plechi2O.SetActive(false);
            }
            if (this.plechi2N.activeSelf == true)
            {
                this.plechi2N.SetActive(false);
            }
        }
        if (dataCentr.stoitPlechi == 3)
        {
            if (arbalet.arbaletVzveden == true)
            {
                if (!this.plechi3N.activeSelf)
                {
                    this.plechi3N.SetActive(true);
                }
                if (this.plechi3O.activeSelf == true)
                {
                    this.plechi3O.SetActive(false);
                }
            }
            else
            {
                if (!this.plechi3O.activeSelf)
                {
                    this.plechi3O.SetActive(true);
                }
                if (this.plechi3N.activeSelf == true)
                {
                    this.plechi3N.SetActive(false);
                }
            }
        }
        else
        {
            if (this.plechi3O.activeSelf == true)
            {
                this.plechi3O.SetActive(false);
            }
            if (this.plechi3N.activeSelf == true)
            {
                this.plechi3N.SetActive(false);
            }
        }
        if (dataCentr.stoitPlechi == 4)
        {
            if (arbalet.arbaletVzveden == true)
            {
                if (!this.plechi4N.activeSelf)
                {
                    this.plechi4N.SetActive(true);
                }
                if (this.plechi4O.activeSelf == true)
                {
                    this.plechi4O.SetActive(false);
                }
            }
            else
            {
                if (!this.plechi4O.activeSelf)
                {
                    this.plechi4O.SetActive(true);
                }
                if (this.plechi4N.activeSelf == true)
                {
                    this.plechi4N.SetActive(false);
                }
            }
        }
        else
        {
            if (this.plechi4O.activeSelf == true)
            {
                this.plechi4O.SetActive(false);
            }
            if (this.plechi4N.activeSelf == true)
            {
                this.plechi4N.SetActive(false);
            }
        }
        if (dataCentr.stoitPlechi == 5)
        {
            if (arbalet.arbaletVzveden == true)
            {
                if (!this.plechi5N.activeSelf)
                {
                    this.plechi5N.SetActive(true);
                }
                if (this.plechi5O.activeSelf == true)
                {
                    this.plechi5O.SetActive(false);
                }
            }
            else
            {
                if (!this.plechi5O.activeSelf)
                {
                    this.plechi5O.SetActive(true);
                }
                if (this.plechi5N.activeSelf == true)
                {
                    this.plechi5N.SetActive(false);
                }
            }
        }
        else
        {
            if (this.plechi5O.activeSelf == true)
            {
                this.plechi5O.SetActive(false);
            }
            if (this.plechi5N.activeSelf == true)
            {
                this.plechi5N.SetActive(false);
            }
        }
        if (dataCentr.stoitPlechi == 6)
        {
            if (arbalet.arbaletVzveden == true)
            {
                if (!this.plechi6N.activeSelf)
                {
                    this.plechi6N.SetActive(true);
                }
                if (this.plechi6O.activeSelf == true)
                {
                    this.plechi6O.SetActive(false);
                }
            }
            else
            {
                if (!this.plechi6O.activeSelf)
                {
                    this.plechi6O.SetActive(true);
                }
                if (this.plechi6N.activeSelf == true)
                {
                    this.plechi6N.SetActive(false);
                }
            }
        }
        else
        {
            if (this.plechi6O.activeSelf == true)
            {
                this.plechi6O.SetActive(false);
            }
            if (this.plechi6N.activeSelf == true)
            {
                this.plechi6N.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Moves toward the target at 0.2 units per second. Rotation follows the current x: at pozArbOp
    /// (x = 0.15) it is Euler(30, 0, -30), the same as the (30, 0, 330) set on arrival there. It
    /// tends to zero as x nears 0 at pozArbPod.
    /// </summary>
    public virtual void Polojenie()
    {
        if (arbalet.komandaPodnimi == 1)
        {
            // The flag is set before any motion, so PlechiActive switches to the N objects in the
            // first frame of the raise.
            if (arbalet.arbaletVzveden == false)
            {
                arbalet.arbaletVzveden = true;
            }
            this.pozArb = transform.localPosition;
            if (this.pozArb != this.pozArbPod)
            {
                transform.localPosition = Vector3.MoveTowards(this.pozArb, this.pozArbPod, 0.2f * Time.deltaTime);
                transform.localRotation = Quaternion.Euler(this.pozArb.x * 200, 0, 0 - this.pozArb.x * 200);
                // Aim drift applies only while moving, with playerPosition 3 and
                // uprTir1.distance_Fire below 30. Example: direction 1 with velSmPricelaX 0.2 and
                // velSmPricelaY 0.4 adds 0.4 per second to tekDobUgolY and subtracts 0.2 per
                // second from tekDobUgolX.
                if (dvijPlayer.playerPosition == 3 && uprTir1.distance_Fire < 30)
                {
                    // The direction picks the signs: 0 is +Y +X, 1 is +Y -X, 2 is -Y -X, 3 is -Y
                    // +X.
                    if (this.naprSmPricela == 0)
                    {
                        joyCentr.tekDobUgolY = joyCentr.tekDobUgolY + this.velSmPricelaY * Time.deltaTime;
                        joyCentr.tekDobUgolX = joyCentr.tekDobUgolX + this.velSmPricelaX * Time.deltaTime;
                    }
                    if (this.naprSmPricela == 1)
                    {
                        joyCentr.tekDobUgolY = joyCentr.tekDobUgolY + this.velSmPricelaY * Time.deltaTime;
                        joyCentr.tekDobUgolX = joyCentr.tekDobUgolX - this.velSmPricelaX * Time.deltaTime;
                    }
                    if (this.naprSmPricela == 2)
                    {
                        joyCentr.tekDobUgolY = joyCentr.tekDobUgolY - this.velSmPricelaY * Time.deltaTime;
                        joyCentr.tekDobUgolX = joyCentr.tekDobUgolX - this.velSmPricelaX * Time.deltaTime;
                    }
                    if (this.naprSmPricela == 3)
                    {
                        joyCentr.tekDobUgolY = joyCentr.tekDobUgolY - this.velSmPricelaY * Time.deltaTime;
                        joyCentr.tekDobUgolX = joyCentr.tekDobUgolX + this.velSmPricelaX * Time.deltaTime;
                    }
                }
            }
            // On arrival the exact pose is set, the command is cleared and both joystick inputs
            // are switched back on. Vector3 == compares approximately, so setting the position
            // exactly removes any small remaining offset.
            if (this.pozArb == this.pozArbPod)
            {
                transform.localRotation = Quaternion.Euler(0, 0, 0);
                transform.localPosition = this.pozArbPod;
                arbalet.komandaPodnimi = 0;
                joyCentr.sost_Object_New = true;
                joyStrelki.sost_Object_New = true;
            }
        }
        // Lowering switches both joystick inputs off in every frame it runs. arbaletVzveden keeps
        // its value until arrival.
        if (arbalet.komandaPodnimi == 2)
        {
            joyCentr.sost_Object_New = false;
            joyStrelki.sost_Object_New = false;
            this.pozArb = transform.localPosition;
            if (this.pozArb != this.pozArbOp)
            {
                transform.localPosition = Vector3.MoveTowards(this.pozArb, this.pozArbOp, 0.2f * Time.deltaTime);
                transform.localRotation = Quaternion.Euler(this.pozArb.x * 200, 0, 0 - this.pozArb.x * 200);
            }
            if (this.pozArb == this.pozArbOp)
            {
                transform.localRotation = Quaternion.Euler(30, 0, 330);
                transform.localPosition = this.pozArbOp;
                arbalet.komandaPodnimi = 0;
                arbalet.arbaletVzveden = false;
                // RoundToInt(3 * Random.value) gives 0 to 3. Values 0 and 3 each cover about half
                // the range width of 1 and 2, so they come up less often.
                this.naprSmPricela = Mathf.RoundToInt(3 * Random.value);
                this.velSmPricelaX = Random.value / 2;
                this.velSmPricelaY = Random.value / 2;
            }
        }
    }
    /// <summary>
    /// A shot request is handled in one frame. It clears arbaletVzveden, switches input off and
    /// moves the object to z = -0.14, which is 0.01 further along -z than pozArbPod. It also resets
    /// strela.mestoStrela and plays the clip. The state jumps straight to 2, so the clip plays once
    /// per shot.
    /// </summary>
    public virtual void Vistrel()
    {
        if (arbalet.arbaletVistrel == 1)
        {
            arbalet.arbaletVzveden = false;
            joyCentr.sost_Object_New = false;
            joyStrelki.sost_Object_New = false;
            transform.localPosition = new Vector3(0, -0.05f, -0.14f);
            arbalet.arbaletVistrel = 2;
            strela.mestoStrela = 0;
            AudioSource.PlayClipAtPoint(this.vistrelSound, transform.position);
        }
        // The object moves back at 0.1 units per second, so the 0.01 offset takes about 0.1
        // seconds to close before the state returns to 0. Joystick input is not switched back on
        // in this method.
        if (arbalet.arbaletVistrel == 2)
        {
            this.pozArb = transform.localPosition;
            if (this.pozArb != this.pozArbPod)
                transform.localPosition = Vector3.MoveTowards(this.pozArb, this.pozArbPod, 0.1f * Time.deltaTime);
            if (this.pozArb == this.pozArbPod)
                arbalet.arbaletVistrel = 0;
        }
    }
}
