using System.Globalization;
using Torritix.Services.PHome.EmailManager.Resources;

namespace Torritix.Services.PHome.EmailManager
{
    /// <summary>
    /// Looks up the localized strings of the emails
    /// </summary>
    public static class EmailLocalisationHelper
    {
        private static CultureInfo preferredEmailCulture;

        /// <summary>
        /// The culture in which emails are written; the current UI culture unless set
        /// </summary>
        public static CultureInfo PreferredEmailCulture
        {
            get { return preferredEmailCulture ?? CultureInfo.CurrentUICulture; }
            set { preferredEmailCulture = value; }
        }

        /// <summary>
        /// The EmailCommon string of the given name
        /// </summary>
        public static string GetCommonResource(string name)
        {
            return EmailCommon.ResourceManager.GetString(name, PreferredEmailCulture);
        }

        /// <summary>
        /// The NetworkErrorCodes message of a diagnostic status, in any case; null for a code without one
        /// </summary>
        public static string GetProgressErrorCode(string errorCode)
        {
            NetworkErrorCodes.ResourceManager.IgnoreCase = true;
            return NetworkErrorCodes.ResourceManager.GetString(errorCode, PreferredEmailCulture);
        }
    }
}
