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
    /// This interface declares no methods. Casting an object to IACAxl checks, through
    /// QueryInterface, whether the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("849E09A2-4F93-403D-A306-43F7F745A2B2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACAxl
    {
    }
}
