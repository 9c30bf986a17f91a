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
    /// Gives a native COM object a typed identity with no callable members. A cast to this
    /// interface succeeds only if the object answers QueryInterface for the identifier in the Guid
    /// attribute.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D9B0B543-506E-4BD8-A2A2-BF62C8075712"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicAlgoLabelPlacementOptimizer
    {
    }
}
