using System;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// The online sign-in calls of Environment. The sign-in dialog and the token store belong to
    /// the application's shell; without it the sign-in yields nobody and sign-out has nothing to
    /// clear.
    /// </summary>
    public static partial class Environment
    {
        /// <summary>
        /// Signs in to the online portal and gives its token, referer and user name; all three are
        /// empty when nobody signed in.
        /// </summary>
        public static void GetArcGISOnlineToken(out string token, out string referer, out string userName)
        {
            GetArcGISOnlineCurrentToken(out token, out referer, out userName);
        }

        /// <summary>
        /// Ends the online sign-in held by the shell.
        /// </summary>
        public static void ArcGISOnlineSignOut()
        {
            Init();
        }
    }
}
