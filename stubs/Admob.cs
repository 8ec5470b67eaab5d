// Stand-in for the AdMob plugin: shows no ads and reaches no network. Each call prints one line;
// it keeps the names of the native banners now shown and whether an interstitial was shown.
using System;
using System.Collections.Generic;

namespace admob
{
    public class Admob
    {
        static Admob instance = new Admob();
        public List<string> nativeBanners = new List<string>();
        public bool interstitialShown;

        public static Admob Instance()
        {
            return instance;
        }

        public void initAdmob(string bannerId, string interstitialId)
        {
            Console.WriteLine("admob: init, banner " + bannerId + ", interstitial " + interstitialId);
        }

        public void loadInterstitial()
        {
            Console.WriteLine("admob: load interstitial");
        }

        public void showInterstitial()
        {
            interstitialShown = true;
            Console.WriteLine("admob: show interstitial");
        }

        public void showNativeBannerRelative(AdSize size, AdPosition position, int offset, string unitId, string name)
        {
            nativeBanners.Add(name);
            Console.WriteLine("admob: show native banner " + name + " " + size.width + "x" + size.height + " " + position + " " + unitId);
        }

        public void removeNativeBanner(string name)
        {
            nativeBanners.Remove(name);
            Console.WriteLine("admob: remove native banner " + name);
        }
    }

    public class AdSize
    {
        public int width;
        public int height;

        public AdSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public enum AdPosition
    {
        TOP_LEFT,
        TOP_RIGHT,
        BOTTOM_LEFT,
        BOTTOM_RIGHT
    }
}
