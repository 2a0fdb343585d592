// Stand-in for the framework's localization settings.
using System.Globalization;

namespace MicroFour.StrataFrame.Messaging
{
    /// <summary>
    /// The message language and key type of the application.
    /// </summary>
    public static class Localization
    {
        public static MessageKeyDataType MessageKeyType { get; set; }
        public static int MessageLocaleID { get; set; }

        /// <summary>
        /// Gives the locale ID of the current UI culture.
        /// </summary>
        public static int GetActiveLanguage(string applicationKey, string userKey, bool ignoreUser)
        {
            return CultureInfo.CurrentUICulture.LCID;
        }
    }
}
