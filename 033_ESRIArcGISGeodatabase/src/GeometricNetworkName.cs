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
    /// Declares the COM interface GeometricNetworkName, which adds nothing to IName. Through
    /// CoClass, `new` builds a GeometricNetworkNameClass.
    /// </summary>
    [ComImport, Guid("F972DC5F-0A43-4F7E-B0FD-156442C5B6DB"), CoClass(typeof(GeometricNetworkNameClass))]
    public interface GeometricNetworkName : IName
    {
    }
}
