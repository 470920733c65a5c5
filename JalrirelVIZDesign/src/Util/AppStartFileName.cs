namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// The file or link given on the command line; MainForm opens it once the licence is certified
    /// and then clears it.
    /// </summary>
    public static class AppStartFileName
    {
        public static string StartUpFileName { get; set; } = string.Empty;
    }
}
