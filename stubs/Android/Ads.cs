// Stand-in for Google Mobile Ads: ads load at once with no network, and a shown ad is only reported.
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdListener
    {
        public virtual void OnAdLoaded() { }
    }

    public class AdView : View
    {
        internal bool Loaded;

        public void LoadAd(AdRequest request)
        {
            Loaded = true;
            Host.Events.Add("banner ad loaded");
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(Context context) { }

        public string AdUnitId { get; set; }
        public bool IsLoaded { get; private set; }
        public AdListener AdListener { get; set; }

        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
            Host.Events.Add("interstitial loaded " + AdUnitId);
            // OnAdLoaded runs inside LoadAd, before it returns, whereas the real SDK loads over
            // the network and calls the listener later.
            AdListener?.OnAdLoaded();
        }

        public void Show() => Host.Events.Add("interstitial shown " + AdUnitId);
    }
}
