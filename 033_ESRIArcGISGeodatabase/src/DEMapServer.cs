// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new DEMapServer() creates DEMapServerClass through the CoClass attribute; IDEMapServer
    /// supplies all members, since this interface declares none.
    /// </summary>
    [ComImport, Guid("5BA6177E-AC7A-4939-9320-70D14EC25852"), CoClass(typeof(DEMapServerClass))]
    public interface DEMapServer : IDEMapServer
    {
    }
}
