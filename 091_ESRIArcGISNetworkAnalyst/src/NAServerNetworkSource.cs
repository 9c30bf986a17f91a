// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Constructing this interface creates an NAServerNetworkSourceClass instance; it declares
    /// nothing itself, so the object's whole surface is INAServerNetworkSource.
    /// </summary>
    [ComImport, Guid("E5E0D537-A6B5-4D7F-9B56-3EE65D6D003D"), CoClass(typeof(NAServerNetworkSourceClass))]
    public interface NAServerNetworkSource : INAServerNetworkSource
    {
    }
}
