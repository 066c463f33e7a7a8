// Stand-in for the Google Mobile Ads plugin's AdRequest: a request with no targeting. Not the plugin
// itself.
namespace GoogleMobileAds.Api {
	public class AdRequest {
	}
}
