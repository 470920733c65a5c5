namespace Jalrirel.VIZDesign.Util
{
    /// <summary>
    /// Start-up constants: the URL scheme, the language names of the string table, the registry
    /// prefix of the general settings and the environment variables that locate the native
    /// libraries.
    /// </summary>
    public static class Constants
    {
        public const string URLSCHEME_KEY = "UrlScheme_3dfastview";
        public const string REG_GENERAL = "General_";

        public const string LANGUAGE_KOREAN = "Korean";
        public const string LANGUAGE_ENGLISH_US = "English";
        public const string LANGUAGE_JAPANESE = "Japanese";
        public const string CultureInfoKorean = "ko-KR";
        public const string CultureInfoJapanese = "ja";

        public const string ENV_MACHINE__PATH = "PATH";
        public const string ENV_VIZCOMMONLIBS = "VIZCOMMONLIBS";
        public const string ENV_VIZCOMMONLIB = "VIZCOMMONLIB";
        public const string ENV_VIZCOMMONLIB_FULLPATH = "VIZCOMMONLIB_FULLPATH";
        public const string APPLIBINFO_HOOPS_X64 = "Externals\\Core2\\x64";
        public const string APPLIBINFO_HOOPS_X86 = "Externals\\Core2\\x86";
        public const string APPLIBINFO_X64 = "Externals\\x64";
        public const string APPLIBINFO_X86 = "Externals\\x86";
        public const string PATH_POSTFIX_X64 = "\\x64";
        public const string PATH_POSTFIX_X86 = "\\x86";
    }
}
