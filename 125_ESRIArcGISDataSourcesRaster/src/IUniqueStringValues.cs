// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// No methods are declared, so any future member must be added in the exact native vtable order
    /// to bind to the right slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A654C429-D75C-4566-AECF-AE0CC19B1B47"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueStringValues
    {
    }
}
