namespace Cause.AddressSelection.Properties
{
    /// <summary>
    /// Strongly typed access to the project's resources (Properties/Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceManager;

        internal static global::System.Resources.ResourceManager ResourceManager
            => resourceManager ??= new global::System.Resources.ResourceManager("Cause.AddressSelection.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap magnifier
            => (global::System.Drawing.Bitmap)ResourceManager.GetObject("magnifier", Culture);
    }
}
