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
    /// Declares a memberless COM import interface. A cast to it throws InvalidCastException if the
    /// object's QueryInterface does not accept this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("23989B7C-9C97-4584-AC17-0D0C691206C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExportSupport
    {
    }
}
