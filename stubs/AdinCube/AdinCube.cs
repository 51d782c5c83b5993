// Stand-in for the ad service's SDK: no network. It prints an "ad:" line for each request, and the
// interstitial is ready once Init was called. Not the real SDK.
using System;

public static class AdinCube
{
    public static void SetAndroidAppKey(string key)
    {
        Console.WriteLine("ad: app key set");
    }

    public static class Interstitial
    {
        static bool initialised;

        public static void Init()
        {
            initialised = true;
            Console.WriteLine("ad: interstitial init");
        }

        public static bool IsReady()
        {
            return initialised;
        }

        public static void Show()
        {
            Console.WriteLine("ad: interstitial shown");
        }
    }

    public static class Banner
    {
        public enum Size { Banner }
        public enum Position { Top }

        public static void Load(Size size, Position position)
        {
            Console.WriteLine("ad: banner loaded " + size + " " + position);
        }

        public static void Show(Size size, Position position)
        {
            Console.WriteLine("ad: banner shown " + size + " " + position);
        }

        public static void Hide()
        {
            Console.WriteLine("ad: banner hidden");
        }
    }
}
