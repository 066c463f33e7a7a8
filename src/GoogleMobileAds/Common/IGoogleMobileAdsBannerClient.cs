using UnityEngine;

namespace GoogleMobileAds.Common {
	internal interface IGoogleMobileAdsBannerClient {
		/// <summary>
		/// Creates the banner from the ad unit, size and position. The other members act on that
		/// view.
		/// </summary>
		void CreateBannerView(string adUnitId, 
		                      GoogleMobileAds.Api.AdSize adSize, 
		                      GoogleMobileAds.Api.AdPosition position);
		void LoadAd(GoogleMobileAds.Api.AdRequest request);
		void ShowBannerView();
		void HideBannerView();
		void DestroyBannerView();
	}
}
