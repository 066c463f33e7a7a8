// Stand-in for the ad service behind the Google Mobile Ads plugin's clients: it serves no ad and
// logs what it would show. Not the plugin or the service.
using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common {
	internal class StandInAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient {
		private string kind;
		private string adUnitId;
		private bool loaded;

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) {
			kind = "banner";
			this.adUnitId = adUnitId;
			Log("create " + adSize.Width + "x" + adSize.Height + " at " + position);
		}

		public void CreateInterstitialAd(string adUnitId) {
			kind = "interstitial";
			this.adUnitId = adUnitId;
			Log("create");
		}

		public void LoadAd(AdRequest request) {
			loaded = true;
			Log("load");
		}

		public bool IsLoaded() {
			return loaded;
		}

		public void ShowBannerView() {
			Log("show");
		}

		public void ShowInterstitial() {
			loaded = false;
			Log("show");
		}

		public void HideBannerView() {
			Log("hide");
		}

		public void DestroyBannerView() {
			Log("destroy");
		}

		public void DestroyInterstitial() {
			Log("destroy");
		}

		private void Log(string action) {
			Debug.Log("Ads: " + kind + " " + adUnitId + ": " + action);
		}
	}
}
