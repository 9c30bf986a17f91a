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
    /// A new NAServerDataLayer() expression builds an NAServerDataLayerClass object, reached
    /// through the INAServerDataLayer members that this empty interface inherits without adding
    /// any.
    /// </summary>
    [ComImport, Guid("89EB6F44-BFD2-4028-866F-B8D718FB6986"), CoClass(typeof(NAServerDataLayerClass))]
    public interface NAServerDataLayer : INAServerDataLayer
    {
    }
}
