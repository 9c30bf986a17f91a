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
    /// Declares an automation-flagged COM interface with no members. Any member added must follow
    /// the native vtable order, because slots are assigned by position.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("14073863-BF35-41F5-B35E-71B43B4186FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureExtent
    {
    }
}
