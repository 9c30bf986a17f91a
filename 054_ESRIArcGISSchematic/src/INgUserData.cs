// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Method-less ComImport interface with an IUnknown layout; code can store and pass objects of
    /// this type, but it exposes no operations beyond IUnknown reference counting and
    /// QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0536E8D6-9103-4AC8-B4F0-CBAF709CF7CA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgUserData
    {
    }
}
