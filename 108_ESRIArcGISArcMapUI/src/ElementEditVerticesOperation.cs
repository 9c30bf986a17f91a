// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates ElementEditVerticesOperationClass and exposes it as IElementEditVerticesOperation;
    /// the ComImport and CoClass pair is what lets new be applied to an interface name here.
    /// </summary>
    [ComImport, Guid("90B4AE8B-24E3-4ACB-8FCF-D37A92A810A9"), CoClass(typeof(ElementEditVerticesOperationClass))]
    public interface ElementEditVerticesOperation : IElementEditVerticesOperation
    {
    }
}
