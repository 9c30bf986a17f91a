// Stand-in for the GIS server's token library: the user information handed to the server with a user's requests.
using System;

namespace ESRI.ArcGIS.TokenService
{
    public static class Utility
    {
        /// <summary>The user information the server object manager is asked with: here the user's name itself.</summary>
        public static string GetUserInfo(string userName)
        {
            return userName;
        }
    }
}
