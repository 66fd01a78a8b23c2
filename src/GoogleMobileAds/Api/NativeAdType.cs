namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The type of native ad.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The only member, so CustomTemplate is 0 and also the default value.
        /// </summary>
        CustomTemplate
    }
}
