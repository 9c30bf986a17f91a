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
    /// COM interop type whose coclass is NgSubLinkClass, so new NgSubLink() creates that object. No
    /// members are added beyond those of INgSubLink.
    /// </summary>
    [ComImport, Guid("CE8F0B7B-CE5E-45B4-B7DB-331D68D96802"), CoClass(typeof(NgSubLinkClass))]
    public interface NgSubLink : INgSubLink
    {
    }
}
