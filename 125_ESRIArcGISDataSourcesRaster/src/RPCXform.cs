// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares RPCXform as an empty COM interface over IGeodataXform; the CoClass attribute lets
    /// new RPCXform() in C# construct an RPCXformClass object behind it.
    /// </summary>
    [ComImport, Guid("A47B50B0-9EF1-4B19-8A89-1FC1B07A7F28"), CoClass(typeof(RPCXformClass))]
    public interface RPCXform : IGeodataXform
    {
    }
}
