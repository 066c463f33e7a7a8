using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

/// <summary>
/// Shows the bottom banner and the interstitial through the ad plugin's clients. Settings reaches
/// it through Instance, which Awake sets.
/// </summary>
public class AdMob : MonoBehaviour
{
    public static AdMob Instance;

    public string bannerAdUnitId;
    public string interstitialAdUnitId;

    private IGoogleMobileAdsBannerClient bannerView;
    private IGoogleMobileAdsInterstitialClient interstitial;

    void Awake ()
    {
        Instance = this;
    }

    void Start ()
    {
        ShowNormalBanner();

        interstitial = new StandInAdClient();
        interstitial.CreateInterstitialAd(interstitialAdUnitId);
        interstitial.LoadAd(new AdRequest());
    }

    public void ReloadNormalBanner()
    {
        bannerView.DestroyBannerView();
        ShowNormalBanner();
    }

    /// <summary>
    /// Shows the interstitial only once it has loaded, then loads the next one.
    /// </summary>
    public void ShowInterstitialBanner()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.ShowInterstitial();
            interstitial.LoadAd(new AdRequest());
        }
    }

    private void ShowNormalBanner()
    {
        bannerView = new StandInAdClient();
        bannerView.CreateBannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest());
        bannerView.ShowBannerView();
    }
}
