namespace Cause.AddressSelection.PresentationLayer.Utilities
{
    /// <summary>
    /// Settings shared by every control of the process, set by the host.
    /// </summary>
    public static class GlobalConfiguration
    {
        /// <summary>
        /// In dark mode the focused editors keep the skin's colour rather than the one given to
        /// SetFocusedBackColor.
        /// </summary>
        public static bool UseDarkMode { get; set; }
    }
}
