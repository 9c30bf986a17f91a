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
    /// Declares a COM interface that derives from IUnknown and has no members, so casting a COM
    /// object to it only checks that the object answers QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D6CEF91-0B79-461B-82C9-C8F9CE186D04"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterClassifyUIProperties
    {
    }
}
