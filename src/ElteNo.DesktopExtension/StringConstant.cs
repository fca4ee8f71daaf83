namespace ElteNo.DesktopExtension
{
    /// <summary>
    /// These values are compared as exact strings, including their case. Changing a value changes
    /// the key or scheme it stands for, not just the name used in code.
    /// </summary>
    public static class StringConstant
    {
        /// <summary>
        /// String for Store's method
        /// </summary>
        public const string CompleteAndroidInstallKey = "completeAndroidInstall";

        /// <summary>
        /// String for Store's method
        /// </summary>
        public const string PrepareMiniPDPKey = "prepareMiniPDP";

        /// <summary>
        /// String of deeplink for app
        /// </summary>
        public const string DeepLinkSchema = "ms-windows-store-deskext";

        /// <summary>
        /// String for SkipSingleton
        /// </summary>
        public const string SkipSingletonKey = "SkipSingleton";

		/// <summary>
        /// String for productID
        /// </summary>
        public const string ProductIdKey = "productId";

        public const string AmazonAppIdKey = "amazonAppId";
    }
}
