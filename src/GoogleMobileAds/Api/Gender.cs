namespace GoogleMobileAds.Api {
	public enum Gender {
		/// <summary>
		/// Explicit values pin each member. Unknown, 0, is also the default.
		/// </summary>
		Unknown = 0,
		Male = 1,
		Female = 2
	}
}
