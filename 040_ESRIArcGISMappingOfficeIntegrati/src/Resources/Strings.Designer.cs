// The string table the code reads; written from its callers (the plainest working text for each key).
using System.Globalization;
using System.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources
{
    public class Strings
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources.Strings", typeof(Strings).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Cancel { get { return ResourceManager.GetString("Cancel", Culture); } }
        public static string ErrorUnableToWriteApplicationSettings { get { return ResourceManager.GetString("ErrorUnableToWriteApplicationSettings", Culture); } }
        public static string EsriMapsConfiguration { get { return ResourceManager.GetString("EsriMapsConfiguration", Culture); } }
        public static string ExceptionCommandNotInanExecutableState { get { return ResourceManager.GetString("ExceptionCommandNotInanExecutableState", Culture); } }
        public static string FailedToSignInTitle { get { return ResourceManager.GetString("FailedToSignInTitle", Culture); } }
        public static string Help { get { return ResourceManager.GetString("Help", Culture); } }
        public static string HelpSupertip { get { return ResourceManager.GetString("HelpSupertip", Culture); } }
        public static string InvalidLoginInactiveSubscription { get { return ResourceManager.GetString("InvalidLoginInactiveSubscription", Culture); } }
        public static string InvalidLoginInactiveSubscriptionTitle { get { return ResourceManager.GetString("InvalidLoginInactiveSubscriptionTitle", Culture); } }
        public static string InvalidLoginNoSubscription { get { return ResourceManager.GetString("InvalidLoginNoSubscription", Culture); } }
        public static string InvalidLoginNoSubscriptionTitle { get { return ResourceManager.GetString("InvalidLoginNoSubscriptionTitle", Culture); } }
        public static string LoginHasBadUrl { get { return ResourceManager.GetString("LoginHasBadUrl", Culture); } }
        public static string NoLabel { get { return ResourceManager.GetString("NoLabel", Culture); } }
        public static string OK { get { return ResourceManager.GetString("OK", Culture); } }
        public static string SignIn { get { return ResourceManager.GetString("SignIn", Culture); } }
        public static string SignInLabel { get { return ResourceManager.GetString("SignInLabel", Culture); } }
        public static string SignOut { get { return ResourceManager.GetString("SignOut", Culture); } }
        public static string SignedIn { get { return ResourceManager.GetString("SignedIn", Culture); } }
        public static string SignedInAs { get { return ResourceManager.GetString("SignedInAs", Culture); } }
        public static string SubmitFeedback { get { return ResourceManager.GetString("SubmitFeedback", Culture); } }
        public static string SubmitFeedbackScreenTip { get { return ResourceManager.GetString("SubmitFeedbackScreenTip", Culture); } }
        public static string YesLabel { get { return ResourceManager.GetString("YesLabel", Culture); } }
    }
}
