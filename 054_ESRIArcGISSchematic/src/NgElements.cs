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
    /// Calling new NgElements() instantiates NgElementsClass through COM interop. This interface
    /// carries only the Guid and the inherited INgElements members, so it serves as the creatable
    /// type name.
    /// </summary>
    [ComImport, Guid("873FE449-C6C5-4E74-AEB2-588BCEAC33EA"), CoClass(typeof(NgElementsClass))]
    public interface NgElements : INgElements
    {
    }
}
