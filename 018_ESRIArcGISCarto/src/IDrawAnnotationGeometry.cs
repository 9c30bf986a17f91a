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
    /// Declares a memberless COM import interface. Its only effect is the type check: converting an
    /// object to it asks the object for this GUID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4268D1DD-7569-49FA-B5DA-6AC4FAE6B003"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDrawAnnotationGeometry
    {
    }
}
