// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Marks objects by the COM interface ID above. It declares no members, so a cast or
    /// QueryInterface to it only shows whether the object supports that ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B144A891-61B5-4F56-B7CE-4E4A8681ED04"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INASolverOutputGeneralization
    {
    }
}
