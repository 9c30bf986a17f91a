// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// COM interop type for NgViewClass. Writing new NgView() creates that coclass, and callers use
    /// it only through the members inherited from INgView.
    /// </summary>
    [ComImport, Guid("082AB4BA-4D80-4F72-A311-7515576F690D"), CoClass(typeof(NgViewClass))]
    public interface NgView : INgView
    {
    }
}
