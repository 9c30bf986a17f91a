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
    /// Declares an empty IUnknown-based COM interface; a cast to it performs a QueryInterface for
    /// this ID and gives callers no methods or properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("06C96EC1-F7C3-4D17-AD54-B251A3167290"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAODCostMatrixSolver
    {
    }
}
