namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A type safe enum that emulates the C-style integer constants. This enum specifies a user gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown comes first, so it is the default (zero) value.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
