// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Used purely as a type test. With no members and InterfaceIsIUnknown, converting a COM object
    /// to it performs QueryInterface for this GUID, and no other call crosses into native code.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("05921718-8B0F-4646-9B66-464F92259893"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEDbaseTable
    {
    }
}
