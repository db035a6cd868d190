// Stand-in for the Google Mobile Ads plugin: an ad loads at once, unless destroyed, and is closed as soon as it is shown.
using System;

namespace GoogleMobileAds.Api;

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

public class AdSize
{
    public AdSize(int width, int height)
    {
    }
}

public enum AdPosition
{
    Top
}

public class BannerView
{
    private string adUnitId;

    public BannerView(string adUnitId, AdSize adSize, AdPosition position)
    {
        this.adUnitId = adUnitId;
    }

    public void LoadAd(AdRequest request)
    {
        Console.WriteLine("banner " + adUnitId + " loaded");
    }
}

public class RewardBasedVideoAd
{
}

public class InterstitialAd
{
    private string adUnitId;
    private bool loaded;

    public event EventHandler OnAdClosed;

    public InterstitialAd(string adUnitId)
    {
        this.adUnitId = adUnitId;
    }

    public void LoadAd(AdRequest request)
    {
        // The stub loads at once for any non-null unit id, including a placeholder; the real
        // plugin loads over the network and only later reports IsLoaded as true.
        loaded = adUnitId != null;
        if (loaded) Console.WriteLine("interstitial " + adUnitId + " loaded");
    }

    public bool IsLoaded()
    {
        return loaded;
    }

    public void Show()
    {
        Console.WriteLine("interstitial " + adUnitId + " shown");
        OnAdClosed(this, EventArgs.Empty);
    }

    public void Destroy()
    {
        loaded = false;
        adUnitId = null;
    }
}
