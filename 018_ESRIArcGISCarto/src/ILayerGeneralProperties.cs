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
    /// Declares a COM interface with a fixed GUID and no members. Casting a COM object to it
    /// performs QueryInterface for that GUID, and the type exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("855E744D-AAE6-4121-867F-D888025AAC3A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerGeneralProperties
    {
    }
}
