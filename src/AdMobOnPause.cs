using UnityEngine;

using GoogleMobileAds.Api;

public class AdMobOnPause : MonoBehaviour
{
    private int csak_egyszer;
   
    private static AdMobOnPause instance;

    public static string AndroidInterstitialID = "YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID";
    public static string IOSInterstitialID = "INSERT_IOS_INTERSTITIAL_AD_UNIT_ID_HERE";
    public static string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

    public static int hanyszor;
    private int show;

    private InterstitialAd interstitial;
    private RewardBasedVideoAd rewardBasedVideo;
    private AdRequest request;

    void Awake()
    {
        if (instance != null)
        {
            // If an instance already exists then destroy this one, since we don't want two versions
            Destroy(gameObject);
        }
    }

    void Start()
    {
        DontDestroyOnLoad(gameObject);
        DontDestroyOnLoad(transform.gameObject);
        instance = this;
        csak_egyszer = 0;
        hanyszor = 0;
        show = 0;
    }

    private void RequestInterstitial()
    {
        Debug.Log("Request inter");
        #if UNITY_EDITOR
                string adUnitId = "unused";
        #elif UNITY_ANDROID
                string adUnitId = AndroidInterstitialID;
        #elif UNITY_IPHONE
                string adUnitId = IOSInterstitialID;
        #else
                string adUnitId = "unexpected_platform";
        #endif

        // Create an interstitial.
        interstitial = new InterstitialAd(adUnitId);
        interstitial.OnAdClosed += HandleOnAdClosed;
        // Create an empty ad request.
        request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);


    }

    private void RequestBanner()
    {

        // Create a 280x50 banner at the top of the screen.
        AdSize adSize = new AdSize(280, 50);
        BannerView bannerView = new BannerView(adUnitId, adSize, AdPosition.Top);
        
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);

    }

    private void HandleOnAdClosed(object sender, System.EventArgs e)
    {
        interstitial.Destroy();
        RequestInterstitial();
    }

    void Update()
    {

        if (hanyszor > 1000) hanyszor = 100;

        hanyszor++;
        if (hanyszor > 60 && hanyszor < 70 && csak_egyszer == 0)
        {
            csak_egyszer = 1;
            RequestInterstitial();
            RequestBanner();
        }
        if (hanyszor > 70)
        {
            Debug.Log("inter can be shown");
            if (interstitial.IsLoaded() && show == 0)
            {
                Debug.Log("inter loaded");
                show = 1;
                interstitial.Show();
            }
        }
    }
}
