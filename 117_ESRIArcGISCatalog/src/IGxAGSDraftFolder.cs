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
    /// Nothing callable is declared here. Code that casts to this type learns only whether the
    /// object supports the interface named by this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A3989500-5AF6-4272-8B20-2F48EADF2679"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSDraftFolder
    {
    }
}
