// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api): an interstitial that LoadAd makes
// loaded and Show records as shown (ShownCount, LastShownUnitId); nothing is displayed.
namespace GoogleMobileAds.Api
{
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

    public class InterstitialAd
    {
        public static int ShownCount;
        public static string LastShownUnitId;

        private readonly string adUnitId;
        private bool loaded;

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

        /// <summary>An interstitial is shown once; a new one must be loaded for the next show.</summary>
        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            ShownCount++;
            LastShownUnitId = adUnitId;
        }
    }
}
