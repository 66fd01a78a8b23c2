namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Callbacks for the default purchase flow. A completed consumable arrives as an
    /// IInAppPurchaseResult, whose FinishPurchase lets it be consumed. IsValidPurchase answers per
    /// sku.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// This is called when a consumable product is purchased. This call is made on the main
        /// thread.
        /// </summary>
        /// <param name="result">
        /// This is the result of the purchase that completed.
        /// </param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether the sku is valid.
        /// </summary>
        /// <returns><c>true</c> if is valid purchase the specified sku; otherwise, <c>false</c>.</returns>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// When using the default IAP integration, this key is required.
        /// <see href="https://developer.android.com/google/play/billing/billing_admin.html#auth"/>
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
