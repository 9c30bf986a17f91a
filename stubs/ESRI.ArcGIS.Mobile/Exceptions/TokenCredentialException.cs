// Stand-in for the mobile GIS SDK: TokenCredentialException (ESRI.ArcGIS.Mobile.Exceptions).
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Exceptions
{
    public class TokenCredentialException : Exception
    {
    }
}
