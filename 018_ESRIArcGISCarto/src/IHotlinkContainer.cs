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
    /// Empty interop interface; with InterfaceIsIUnknown, the first member declared here would
    /// occupy vtable slot three, after the IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C32D7847-AA60-4692-AD8F-4E16F6F9BA7E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHotlinkContainer
    {
    }
}
