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
    /// Declares a memberless IUnknown-based interface. Code can test for it or hold it, and the
    /// test is a QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("934A3AA9-87F1-400B-A54D-448C55758C2D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureIdentifyObj
    {
    }
}
