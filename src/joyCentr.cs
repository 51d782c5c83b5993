/*
 * Runs a virtual on-screen joystick drawn as a GUITexture, with positions kept as fractions of the
 * screen. A press records a centre point and a drag moves the knob to within 0.15 of that centre
 * on each axis. While dragging, the deflection is added into two static aim angles. A release in
 * the lower-left corner recentres the stick; a release anywhere else sets arbalet.arbaletVistrel
 * and uses one dataCentr.kolStrel. Visibility comes from the static sost_Object_New, polled in
 * Update. The centre point is passed to joyStrelki through its static fields.
 */
using UnityEngine;

public class joyCentr : MonoBehaviour
{
    /// <summary>
    /// Requested visibility, set from outside; sost_Object_Tek holds the state last applied, and
    /// Update compares the two.
    /// </summary>
    public static bool sost_Object_New = false;
    bool sost_Object_Tek;
    public static bool navedenie = false;
    float nach_PozX = 0.8f;
    float nach_PozY = 0.3f;	
    /// <summary>
    /// Unclamped pointer position, read by OnMouseUp for the corner test; tek_PozX/Y hold the
    /// clamped knob position.
    /// </summary>
    float tek_PozXK = 0.8f;
    float tek_PozYK = 0.3f;	
    float tek_PozX = 0.8f;
    float tek_PozY = 0.3f;		
    /// <summary>
    /// Axes are crossed: otkl_JoyX is the vertical deflection and drives tekDobUgolX, while
    /// otkl_JoyY is the horizontal deflection and drives tekDobUgolY.
    /// </summary>
    public static float otkl_JoyX = 0;
    public static float otkl_JoyY = 0;		
    public static float tekDobUgolX = 0;
    public static float tekDobUgolY = 0;	
    float screenW;
    float screenH;
    float koefW;
    public virtual void Start()
    {
        screenW = Screen.width;
        screenH = Screen.height;
        // Scales the art to an 800-pixel-wide layout, using width for both sides so it stays
        // square. At 1600 px the factor is 2, giving a 196 px square centred on the position.
        koefW = screenW / 800;
        GetComponent<GUITexture>().pixelInset = new Rect(-49 * koefW, -49 * koefW, 98 * koefW, 98 * koefW);	
    }	
    public virtual void Update()
    {
        // Acts only when visibility changes, whether showing or hiding. It puts the knob back at
        // the home point 0.8, 0.3 and zeroes the deflection, but leaves the accumulated aim angles
        // as they are.
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
            nach_PozX = 0.8f;
            nach_PozY = 0.3f;
            tek_PozX = 0.8f;
            tek_PozY = 0.3f;			
            otkl_JoyX = 0;
            otkl_JoyY = 0;			
            // A GUITexture's transform position is in viewport units, so the 0..1 fractions place
            // it directly; the two assignments set x and then y, keeping z.
            transform.position = new Vector3(nach_PozX, transform.position.y, transform.position.z);
            transform.position = new Vector3(transform.position.x, nach_PozY, transform.position.z);
        }
    }
    public virtual void OnMouseDown()
    {
        // Presses are ignored while the stick is hidden.
        if (sost_Object_Tek == true)
        {
            nach_PozX = Input.mousePosition.x / screenW;
            nach_PozY = Input.mousePosition.y / screenH;			
            // A release without a drag reads the press point, not the last drag's.
            tek_PozX = tek_PozXK = nach_PozX;
            tek_PozY = tek_PozYK = nach_PozY;
            transform.position = new Vector3(nach_PozX, transform.position.y, transform.position.z);
            transform.position = new Vector3(transform.position.x, nach_PozY, transform.position.z);
            // Moves the arrow overlay to the new centre.
            joyStrelki.nach_PozX = nach_PozX;
            joyStrelki.nach_PozY = nach_PozY;			
            navedenie = true;
        }
    }
    public virtual void OnMouseDrag()
    {
        // Divides by the screen size cached in Start to get 0..1 fractions.
        tek_PozX = Input.mousePosition.x / screenW;
        tek_PozY = Input.mousePosition.y / screenH;
        tek_PozXK = Input.mousePosition.x / screenW;
        tek_PozYK = Input.mousePosition.y / screenH;
        // Clamps the knob to a 0.3-wide square around the centre. For example, a centre of 0.5 and
        // a pointer at 0.8 give 0.65.
        if (tek_PozX > nach_PozX + 0.15f)
            tek_PozX = nach_PozX + 0.15f;
        if (tek_PozX < nach_PozX - 0.15f)
            tek_PozX = nach_PozX - 0.15f;
        if (tek_PozY > nach_PozY + 0.15f)
            tek_PozY = nach_PozY + 0.15f;
        if (tek_PozY < nach_PozY - 0.15f)
            tek_PozY = nach_PozY - 0.15f;		
        transform.position = new Vector3(tek_PozX, transform.position.y, transform.position.z);
        transform.position = new Vector3(transform.position.x, tek_PozY, transform.position.z);
        otkl_JoyX = Mathf.Abs(tek_PozY - nach_PozY);
        otkl_JoyY = Mathf.Abs(tek_PozX - nach_PozX);
        // Each axis moves its angle at a rate of deflection squared times dataCentr.koefUpr per
        // second. For example, a full deflection of 0.15 with a koefUpr of 100 gives 0.0225 × 100
        // = 2.25 per second. Vertical aim is limited to ±20 and horizontal aim to ±35, and an axis
        // at exactly the centre leaves its angle unchanged.
        if (tek_PozY < nach_PozY)
        {
            tekDobUgolX = tekDobUgolX - Mathf.Pow(otkl_JoyX, 2) * dataCentr.koefUpr * Time.deltaTime;
            if (tekDobUgolX < -20)
                tekDobUgolX = -20;
        }
        if (tek_PozY > nach_PozY)
        {
            tekDobUgolX = tekDobUgolX + Mathf.Pow(otkl_JoyX, 2) * dataCentr.koefUpr * Time.deltaTime;
            if (tekDobUgolX > 20)
                tekDobUgolX = 20;			
        }
        if (tek_PozX < nach_PozX)
        {
            tekDobUgolY = tekDobUgolY - Mathf.Pow(otkl_JoyY, 2) * dataCentr.koefUpr * Time.deltaTime;
            if (tekDobUgolY < -35)
                tekDobUgolY = -35;			
        }
        if (tek_PozX > nach_PozX)
        {
            tekDobUgolY = tekDobUgolY + Mathf.Pow(otkl_JoyY, 2) * dataCentr.koefUpr * Time.deltaTime;
            if (tekDobUgolY > 35)
                tekDobUgolY = 35;			
        }
    }
    public virtual void OnMouseUp()
    {
        // Releasing with the raw pointer at x < 0.28 and y < 0.2 cancels the shot, recentring the
        // stick without firing.
        if ((tek_PozXK < 0.28f) && (tek_PozYK < 0.2f))
        {
            nach_PozX = 0.8f;
            nach_PozY = 0.3f;
            tek_PozX = 0.8f;
            tek_PozY = 0.3f;		
            otkl_JoyX = 0;
            otkl_JoyY = 0;			
            transform.position = new Vector3(nach_PozX, transform.position.y, transform.position.z);
            transform.position = new Vector3(transform.position.x, nach_PozY, transform.position.z);
            joyStrelki.nach_PozX = nach_PozX;
            joyStrelki.nach_PozY = nach_PozY;			
            navedenie = false;
        }
        else
        {
            // On any other release the arrow overlay stays at the clamped knob point, and the shot
            // count is lowered but never below zero.
            joyStrelki.nach_PozX = tek_PozX;
            joyStrelki.nach_PozY = tek_PozY;			
            arbalet.arbaletVistrel = 1;			
            navedenie = false;
            if (dataCentr.kolStrel > 0)
                dataCentr.kolStrel = dataCentr.kolStrel - 1;
        }
    }
}
