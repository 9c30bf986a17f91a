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
    /// Declares no members, so managed code can only cast a COM object to it, which runs
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("928E3937-4632-486E-BB35-6DD63084BE0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMaxarBuilder
    {
    }
}
