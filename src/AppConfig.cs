namespace DeliveryMobile
{
    /// <summary>
    /// Settings of the app's build.
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Whether the dialogs take the light style; false, as AppColor is the dark scheme.
        /// </summary>
        public static bool AppThemeLight { get; set; } = false;
    }
}
