// Android Ads
using Android.Gms.Ads;

namespace signals.AdMob
{
    /// <summary>
    /// Creates interstitial ads and starts loading them.
    /// </summary>
    public static class AdWrapper
    {
        // Full Add
        public static InterstitialAd ConstructFullPageAdd(Android.Content.Context con,string UnitID)
        {
            // Only sets the unit ID; nothing loads until CustomBuild runs.
            return new InterstitialAd(con)
            {
                AdUnitId = UnitID
            };
        }

        /// <summary>
        /// Chains after ConstructFullPageAdd: loads a default request with no options set and
        /// returns the same ad.
        /// </summary>
        public static Android.Gms.Ads.InterstitialAd CustomBuild(this Android.Gms.Ads.InterstitialAd ad)
        {
            var builder = new Android.Gms.Ads.AdRequest.Builder();
            ad.LoadAd(builder.Build());

            return ad;
        }
    }
}
