namespace GoogleMobileAds.Api
{
    /// <summary>
    /// IInAppPurchaseResult contains results of an in app purchase triggered by an Ad.
    /// <see href="https://developer.android.com/google/play/billing/billing_reference.html#getSku"/>
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// the purchased product ID (for example, "com.example.app.product1"). This takes the
        /// form of the sku ID obtained from the Google Play Console.
        /// <see href="https://developer.android.com/google/play/billing/billing_reference.html#getSku"/>
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// This will tell Unity that a consumable purchase is complete and that it
        /// can be consumed. Any in app products that are "Managed per user account" should have
        /// this called.
        /// <see href="https://support.google.com/googleplay/android-developer/answer/1061913?hl=en"/>
        /// </summary>
        void FinishPurchase();
    }
}
