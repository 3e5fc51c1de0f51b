namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines the type of native ad format to request.
    /// NativeAdFormatSpec will have a new member for each of supported format,
    /// example: AppInstall, Content, App Engagement e.t.c.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, so it is also this enum's default value.
        /// </summary>
        CustomTemplate,
    }
}
