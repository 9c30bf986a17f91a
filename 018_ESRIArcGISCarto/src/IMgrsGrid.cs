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
    /// Declares only the interface identity. With InterfaceIsIUnknown and no members, its vtable
    /// holds just the three IUnknown slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("449AD70F-6F24-45E9-9E94-44BC014AAA62"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMgrsGrid
    {
    }
}
