/*
 * Shows its interstitial whenever OnAdLoaded runs and the ad reports loaded, whether the SDK or
 * show makes the call.
 */
using Android.Gms.Ads;

namespace signals
{
    public class InterstitialAdListener : AdListener
    {
        private readonly InterstitialAd _ad;

        public InterstitialAdListener(InterstitialAd ad)
        {
            this._ad = ad;
        }

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
            if (_ad.IsLoaded)
            {
                _ad.Show();
            }

        }
    }
}
