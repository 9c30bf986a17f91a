// Stand-in for the mobile GIS SDK: TokenCredentialException (ESRI.ArcGIS.Mobile.Exceptions).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Exceptions
{
    /// <summary>
    /// A server refused the token credential, or no token could be had for it.
    /// </summary>
    public class TokenCredentialException : Exception
    {
        public TokenCredentialException()
        {
        }

        public TokenCredentialException(string message)
            : base(message)
        {
        }
    }
}
