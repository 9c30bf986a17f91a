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
    /// Declares ISAIFunctionArguments as a memberless IUnknown-based interface; a cast only checks
    /// that an object answers its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D2B6D3FC-8D74-41F9-9E72-28132B9E2E94"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISAIFunctionArguments
    {
    }
}
