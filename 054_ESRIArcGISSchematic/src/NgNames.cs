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
    /// Writing new NgNames() compiles into creating NgNamesClass through COM and casting the result
    /// here. The interface adds nothing to the members it inherits from INgNames.
    /// </summary>
    [ComImport, Guid("E328F279-821F-442E-9034-2C6C334C2063"), CoClass(typeof(NgNamesClass))]
    public interface NgNames : INgNames
    {
    }
}
