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
    /// A COM interface bound to the IID in the Guid attribute. It declares no members, so casting a
    /// runtime callable wrapper to it only performs a QueryInterface for that IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D2D4EEA4-9341-4127-8E6B-E25984A39068"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageDescription
    {
    }
}
