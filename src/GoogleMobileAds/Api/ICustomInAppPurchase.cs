namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines the result of an in-app purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// The purchase failed for any reason other than what is described in the other resolution
        /// types.
        /// </summary>
        Failure,

        /// <summary>
        /// The purchase was successfully handled.
        /// </summary>
        Success,

        /// <summary>
        /// The purchase was cancelled by the user.
        /// </summary>
        Cancelled,

        /// <summary>
        /// The purchase was cancelled because the in-app product is invalid.
        /// </summary>
        InvalidProduct
    }

    /// <summary>
    /// Interface used to receive custom in-app purchases from an ad. Do not extend this interface
    /// directly. The publisher must provide an implementation of this interface when creating
    /// the ad loader.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the ID of the in-app purchase. This ID will be specified by the ad placer.
        /// </summary>
        /// <value>The in-app purchase ID.</value>
        string ProductId
        {
            // Read-only for callers; the implementer supplies the ID given by the ad placer. Once
            // the purchase has completed, the implementer must report its outcome by calling
            // RecordResolution with a PurchaseResolutionType.
            get;
        }

        /// <summary>
        /// Records the resolution of an in-app purchase. This must be called by the class
        /// implementing this interface, once a purchase has completed.
        /// </summary>
        /// <param name="resolution">Resolution.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
