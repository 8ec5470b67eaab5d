// Stand-in for the Heyzap plugin: shows no ads and reaches no network; each call prints one line.
using System;

namespace Heyzap
{
    public class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;

        public static void Start(string publisherId, int flags)
        {
            Console.WriteLine("heyzap: start " + publisherId);
        }
    }

    public class HZInterstitialAd
    {
        public static void Fetch()
        {
            Console.WriteLine("heyzap: fetch interstitial");
        }
    }
}
