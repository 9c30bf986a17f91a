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
    /// Declares an empty COM interface identified by its GUID, so callers can only cast COM objects
    /// to it after QueryInterface confirms support.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4547220D-B522-4C68-8E9B-F3C32099B7AF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPRelationshipClassKey
    {
    }
}
