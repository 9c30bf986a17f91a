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
    /// A COM interface reached through IUnknown that declares no members, so it serves only as a
    /// type: casting an object to it asks that object for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ABB9EAE1-0F91-4B11-81AA-174215B877B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectClassExtension
    {
    }
}
