/*
 * Shows a full-screen GUITexture sized to an 800x480 reference layout and holds it opaque for 3
 * seconds. It then fades alpha by 0.5 per second, which takes about 2 seconds. At zero it disables
 * the texture and sets dvijPlayer.startFonSound.
 */
using UnityEngine;

public class Zastavka : MonoBehaviour {
    private float zadZastavki;
    private float alpha_Zastavki = 1;
    private float screenW;
    private float screenH;
    private float koefW;
    private float koefH;
    public virtual void Start()
    {
        this.screenW = Screen.width;
        this.screenH = Screen.height;
        this.koefW = this.screenW / 800;
        this.koefH = this.screenH / 480;
        // The inset is centred on the anchor and scaled on each axis. On a 1600x960 screen koefW =
        // koefH = 2, which gives (-800, -480, 1600, 960).
        GetComponent<GUITexture>().pixelInset = new Rect(-400 * this.koefW, -240 * this.koefH, 800 * this.koefW, 480 * this.koefH);
    }
    public virtual void Update()
    {
        if (this.zadZastavki < 3)
        {
            this.zadZastavki = this.zadZastavki + Time.deltaTime;
        }
        if (this.zadZastavki >= 3)
        {
            if (GetComponent<GUITexture>().enabled == true)
            {
                // The timer can pass 3 on its last step, so it is pinned at 3 once the fade
                // starts.
                this.zadZastavki = 3;
                this.alpha_Zastavki = this.alpha_Zastavki - 0.5f * Time.deltaTime;
                if (this.alpha_Zastavki <= 0)
                {
                    this.alpha_Zastavki = 0;
                    // Disabling the texture stops this branch from running again, so startFonSound
                    // is set in one frame only.
                    GetComponent<GUITexture>().enabled = false;
                    dvijPlayer.startFonSound = true;
                }
                Color color = GetComponent<GUITexture>().color;
                color.a = this.alpha_Zastavki;
                GetComponent<GUITexture>().color = color;
            }
        }
    }
}
