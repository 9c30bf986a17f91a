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
    /// An empty IUnknown interface, so it is useful only for casts and type tests. Each cast
    /// queries the COM object for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("23E01AB6-87E5-45AC-BBB3-65697D858A37"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAssociationSource
    {
    }
}
