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
    /// Used as the parameter type of the graph-collection event methods, so those events deliver it
    /// as a COM interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("130702DA-F7AB-49CE-A027-96DFCE42EC16"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataGraphBase
    {
    }
}
