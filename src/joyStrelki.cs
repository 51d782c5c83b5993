/*
 * Shows an overlay GUITexture, twice the joystick's size, placed every frame at the static
 * nach_PozX/Y that joyCentr writes. Visibility comes from the static sost_Object_New and is
 * applied only when it changes, which also resets the point to 0.8, 0.3.
 */
using UnityEngine;

public class joyStrelki : MonoBehaviour
{
    public static bool sost_Object_New = false;
    bool sost_Object_Tek;
    public static float nach_PozX = 0.8f;
    public static float nach_PozY = 0.3f;	
    float screenW;
    float koefW;
    public virtual void Start()
    {
        screenW = Screen.width;
        koefW = screenW / 800;
        // The inset is 188 × koefW square and centred, so at an 800-pixel width it is 188 px
        // across.
        GetComponent<GUITexture>().pixelInset = new Rect(-94 * koefW, -94 * koefW, 188 * koefW, 188 * koefW);		
    }	
    public virtual void Update()
    {
        if (sost_Object_New != sost_Object_Tek)
        {
            GetComponent<GUITexture>().enabled = sost_Object_New;
            sost_Object_Tek = sost_Object_New;
            nach_PozX = 0.8f;
            nach_PozY = 0.3f;		
            transform.position = new Vector3(nach_PozX, transform.position.y, transform.position.z);
            transform.position = new Vector3(transform.position.x, nach_PozY, transform.position.z);
        }
        // Positioning every frame, not only on a change, is what lets joyCentr's writes to
        // nach_PozX/Y show up on the next Update.
        transform.position = new Vector3(nach_PozX, transform.position.y, transform.position.z);
        transform.position = new Vector3(transform.position.x, nach_PozY, transform.position.z);
    }
}
