namespace GoogleMobileAds.Api {
	public enum AdPosition {
		/// <summary>
		/// Top is 0 and Bottom is 1 by declaration order.
		/// </summary>
		Top,
		Bottom
	}
}
