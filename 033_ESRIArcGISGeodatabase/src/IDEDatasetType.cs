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
    /// Nothing callable is declared. The type serves for casts, which QueryInterface for the Guid
    /// above decides.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E8705BA-DB20-49EF-8707-6DED441DEA09"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEDatasetType
    {
    }
}
