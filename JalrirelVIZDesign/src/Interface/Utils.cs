using System;

namespace Jalrirel.VIZDesign.Interface
{
    public static class Utils
    {
        /// <summary>
        /// The local time as the engine stores it with comments.
        /// </summary>
        public static string GetDateTime() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
