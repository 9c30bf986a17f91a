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
    /// Declares nothing. A COM object can be viewed through it only after QueryInterface for the
    /// Guid succeeds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("73876AB3-4ACF-4B52-85BA-3BDF76AD8D52"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConflictInspection
    {
    }
}
