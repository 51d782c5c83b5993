/*
 * Drives the AdinCube ads from static flags. Start sets the Android app key, initialises
 * interstitials and loads a top banner. Update then acts on BannerOn, BannerOff and FullscreenOn,
 * clearing each flag after one handling, so other scripts ask for an ad by setting a flag.
 */
using UnityEngine;

public class AdInCubeReklama : MonoBehaviour {
    public static bool BannerOn;
    public static bool BannerOff;
    public static bool FullscreenOn;
    public virtual void Start()
    {
        AdinCube.SetAndroidAppKey("YOUR_ADINCUBE_APP_KEY");
        AdinCube.Interstitial.Init();
        AdinCube.Banner.Load(AdinCube.Banner.Size.Banner, AdinCube.Banner.Position.Top);
    }
    public virtual void Update()
    {
        if (AdInCubeReklama.BannerOn == true)
        {
            AdinCube.Banner.Show(AdinCube.Banner.Size.Banner, AdinCube.Banner.Position.Top);
            AdInCubeReklama.BannerOn = false;
        }
        if (AdInCubeReklama.BannerOff == true)
        {
            AdinCube.Banner.Hide();
            AdInCubeReklama.BannerOff = false;
            // The banner is loaded again after hiding, with the same size and position that
            // BannerOn uses to show it.
            AdinCube.Banner.Load(AdinCube.Banner.Size.Banner, AdinCube.Banner.Position.Top);
        }
        if (AdInCubeReklama.FullscreenOn == true)
        {
            // If no interstitial is ready, the request is dropped: the flag is still cleared
            // below, so the request is not retried.
            if (AdinCube.Interstitial.IsReady())
                AdinCube.Interstitial.Show();
            AdInCubeReklama.FullscreenOn = false;
        }
    }
}
