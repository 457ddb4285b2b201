// Stand-in for Google's AdMob plugin (GoogleMobileAds.Api), which can't be had here: no ad
// service is reached. An interstitial loads at once as a local placeholder and, when shown,
// writes a line and is closed by the player.
using System;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // Shows the placeholder; a shown ad is used up, and the player closes it.
        public void Show()
        {
            Console.WriteLine("Interstitial " + adUnitId + " shows");
            loaded = false;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    // Named only by interfaces that nothing implements.
    public class AdSize
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
