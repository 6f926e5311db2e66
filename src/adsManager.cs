/*
 * Chooses the interstitial ad unit ID for the running platform, then builds, loads and shows an
 * interstitial with it. Start sets a per-platform ID at once. It also starts a web request whose
 * coroutine may later replace that ID with one taken from the JSON reply. The reply arrives
 * asynchronously, so a requestIntAd call made before it lands uses the value set in Start.
 * showIntAd acts only on the object created by the most recent requestIntAd.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using LitJson;

public class adsManager : MonoBehaviour
{
    /// <summary>
    /// Created anew by each requestIntAd call, which drops any earlier instance; showIntAd reads
    /// it.
    /// </summary>
    private InterstitialAd interstitial;
    /// <summary>
    /// Stays empty on any platform other than the four checked in Start, because neither Start nor
    /// the coroutine assigns it there.
    /// </summary>
    private string INTERSTITIAL_ID = string.Empty;

    // Use this for initialization
    void Start()
    {
        // The coroutine started here yields until the download completes, so the assignments below
        // run first and any server value overwrites them later.
        getadid();

        if (Application.platform == RuntimePlatform.Android)
        {
            INTERSTITIAL_ID = "YOUR_ANDROID_INTERSTITIAL_ID";
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            INTERSTITIAL_ID = "YOUR_IOS_INTERSTITIAL_ID";
        }
        // Both editor platforms take the Android ID, as they do in getadid and in the fallback
        // branch of the coroutine.
        if (Application.platform == RuntimePlatform.OSXEditor)
        {
            INTERSTITIAL_ID = "YOUR_ANDROID_INTERSTITIAL_ID";
        }
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            INTERSTITIAL_ID = "YOUR_ANDROID_INTERSTITIAL_ID";
        }


    }





    /// <summary>
    /// All four branches hit the same endpoint and differ only in the device query: iOS asks for
    /// the ios variant, while Android and both editors ask for android. Other platforms start no
    /// request, so the ID keeps the value set in Start.
    /// </summary>
    void getadid() {
        if (Application.platform == RuntimePlatform.Android)
        {
            WWW kod = new WWW("https://ads.example/games/Basketball_Physics/export/oyun_adscode?device=android");
            StartCoroutine(getadidnume2(kod));
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            WWW kod = new WWW("https://ads.example/games/Basketball_Physics/export/oyun_adscode?device=ios");
            StartCoroutine(getadidnume2(kod));
        }
        if (Application.platform == RuntimePlatform.OSXEditor)
        {
            WWW kod = new WWW("https://ads.example/games/Basketball_Physics/export/oyun_adscode?device=android");
            StartCoroutine(getadidnume2(kod));
        }
        if (Application.platform == RuntimePlatform.WindowsEditor)
        {
            WWW kod = new WWW("https://ads.example/games/Basketball_Physics/export/oyun_adscode?device=android");
            StartCoroutine(getadidnume2(kod));
        }
    }
    IEnumerator getadidnume2(WWW www)
    {
        yield return www;

        // Parse response
        JsonData data = JsonMapper.ToObject(www.text);
        // A reply that parses to an array or a scalar instead of an object leaves the ID
        // unchanged.
        if (data.IsObject == true)
        {
            // A status of "0" restores the per-platform default; any other status takes the
            // admob_id field of the reply as the new ID.
            if (data["status"].ToString() == "0")
            {
                print("ads yok");
                if (Application.platform == RuntimePlatform.Android)
                {
                    INTERSTITIAL_ID = "YOUR_ANDROID_INTERSTITIAL_ID";
                }
                if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    INTERSTITIAL_ID = "YOUR_IOS_INTERSTITIAL_ID";
                }
                if (Application.platform == RuntimePlatform.OSXEditor)
                {
                    INTERSTITIAL_ID = "YOUR_ANDROID_INTERSTITIAL_ID";
                }
                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    INTERSTITIAL_ID = "YOUR_ANDROID_INTERSTITIAL_ID";
                }
            }
            else {
                INTERSTITIAL_ID = data["admob_id"].ToString();
            }

        }

    }


    public void requestIntAd()
    {
        // Loading finishes asynchronously, so a showIntAd call made soon after may find the ad not
        // yet loaded.
        interstitial = new InterstitialAd(INTERSTITIAL_ID); //PRODUCTION ad id here
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
         Debug.Log("Ad Requested - User");
    }

    public void showIntAd()
    {
        // Requires requestIntAd to have run first so that interstitial is set; an ad that has not
        // finished loading is simply not shown.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }

        Debug.Log("Ad Showd - User");
    }
}
