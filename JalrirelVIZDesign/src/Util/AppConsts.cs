namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Texts of the 2D view's progress window, the 2D engine's runtime key, and the keys of its
    /// messages (each key holds its own name).
    /// </summary>
    public static class AppConsts
    {
        public const string SPLASH_TEXT_COMPARE_READ = "Reading the drawing to compare...";
        public const string SPLASH_TEXT_COMPARE = "Comparing the drawings...";
        public const string SPLASH_TEXT_CROSSWARE_LOADING = "Converting the drawing...";
        // The 2D engine's runtime key and password are not in the source.
        public const string RUNTIME_2D_KEY = "";
        public const string RUNTIME_2D_PASSWORD = "";
        public const string MSG_FAILED_LICENSE_CHECKOUT_2D = "MSG_FAILED_LICENSE_CHECKOUT_2D";
        public const string COMMON_WARNING = "COMMON_WARNING";
    }
}
