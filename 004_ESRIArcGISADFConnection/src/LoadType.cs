// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.Connection
{
    /// <summary>
    /// Where XmlHelper.LoadXML reads its document from.
    /// </summary>
    [Obsolete("The assembly containing this enum is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public enum LoadType
    {
        /// <summary>A file path.</summary>
        File = 0,
        /// <summary>An http(s) URL.</summary>
        Http = 1,
        /// <summary>The XML text itself.</summary>
        Stream = 2,
    }
}
