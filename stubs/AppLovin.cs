// Stand-in for the AppLovin plugin: shows no ads and reaches no network; each call prints one line.
using System;

public class AppLovin
{
    public static void SetSdkKey(string key)
    {
        Console.WriteLine("applovin: sdk key " + key);
    }

    public static void InitializeSdk()
    {
        Console.WriteLine("applovin: init");
    }

    public static void PreloadInterstitial()
    {
        Console.WriteLine("applovin: preload interstitial");
    }
}
