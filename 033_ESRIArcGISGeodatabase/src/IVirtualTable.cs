// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares an IID-only COM interface without members, so a cast to it just checks whether the
    /// COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A52840E3-CE08-4D4E-B3DD-872DF805C353"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVirtualTable
    {
    }
}
