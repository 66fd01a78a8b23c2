namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Receives each ICustomInAppPurchase, and the implementer reports its outcome through
    /// RecordResolution.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// This is called when a require non-consumable product is purchased. This call is made on
        /// the main thread.
        /// </summary>
        /// <param name="purchase">
        /// This is the result of the purchase that completed.
        /// </param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
