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
    /// Declares a memberless COM interface; casting to it asks the object, through QueryInterface,
    /// whether it supports this GUID, and gives no callable members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D4246E38-2C5D-4A6D-96FE-79FC2A7B449C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelateDescription
    {
    }
}
