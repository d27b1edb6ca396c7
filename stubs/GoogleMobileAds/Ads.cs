// Stands in for the Google Mobile Ads plugin, which serves no ads here.
namespace GoogleMobileAds.Api {
	public class AdRequest {
	}

	public class AdSize {
	}
}
