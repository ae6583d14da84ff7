/*
 * Loads a Google Mobile Ads interstitial for the given ad unit and shows it through
 * InterstitialAdListener. Request must run before show, since show uses the ad that Request
 * created.
 */
using Android.App;
using Android.Gms.Ads;

namespace signals
{
    public class AdmobInterstitial
    {
        InterstitialAd _ad;

        public void Request(string adUnit)
        {
            var context = Application.Context;
            this._ad = new InterstitialAd(context);
            _ad.AdUnitId = adUnit;
            var adRequestBuilder = new AdRequest.Builder();
            _ad.LoadAd(adRequestBuilder.Build());
        }

        public void show()
        {
            var listener = new InterstitialAdListener(_ad);
            this._ad.AdListener = listener;
            listener.OnAdLoaded();
        }
    }
}
