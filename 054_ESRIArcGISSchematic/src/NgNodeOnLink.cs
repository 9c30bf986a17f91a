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
    /// ComImport and CoClass make NgNodeOnLink creatable: new NgNodeOnLink() yields an
    /// NgNodeOnLinkClass instance. The interface declares no members and relies on INgNodeOnLink
    /// for all of them.
    /// </summary>
    [ComImport, Guid("0DA0D5ED-ADEC-4069-8621-6B107B65E7A5"), CoClass(typeof(NgNodeOnLinkClass))]
    public interface NgNodeOnLink : INgNodeOnLink
    {
    }
}
