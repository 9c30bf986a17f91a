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
    /// Seen by callers as a plain IRow; the CoClass attribute turns `new SimpleEdgeFeature()` into
    /// creation of a SimpleEdgeFeatureClass object.
    /// </summary>
    [ComImport, Guid("F51F6780-3066-43A1-AE7D-1F882638C684"), CoClass(typeof(SimpleEdgeFeatureClass))]
    public interface SimpleEdgeFeature : IRow
    {
    }
}
