namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Names of the values kept under RegistryHelper.RegistryAppPath.
    /// </summary>
    public static class RegistrayString
    {
        // The UI language, read back at start-up (Program.cs: Constants.REG_GENERAL + "Language").
        public const string LanguageStr = Constants.REG_GENERAL + "Language";
    }
}
