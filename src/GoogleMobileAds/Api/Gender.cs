namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A publisher-provided identification of a user's gender. Used to improve ad targeting.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown gender.
        /// </summary>
        Unknown,

        /// <summary>
        /// Male gender.
        /// </summary>
        Male,

        /// <summary>
        /// Female gender.
        /// </summary>
        Female
    }
}
