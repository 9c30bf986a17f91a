// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Empty body: ISnapGuides supplies every member, and CoClass turns new SnapGuides() into
    /// creation of SnapGuidesClass.
    /// </summary>
    [ComImport, Guid("A5F23065-F2A3-4D1C-954A-21450F5A68EA"), CoClass(typeof(SnapGuidesClass))]
    public interface SnapGuides : ISnapGuides
    {
    }
}
