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
    /// COM interface that carries only an identity: managed code can hold or type-check a reference
    /// but invoke nothing on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("37E3DA01-1CB0-47E9-88B1-9456CB1A2FD6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPlacedObject
    {
    }
}
