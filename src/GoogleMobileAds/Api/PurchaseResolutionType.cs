namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This is passed into RecordPurchaseResult to indicate the result of the purchase for reporting
    /// purposes.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Values follow declaration order: Failure is 0, so a default value reads as Failure.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
