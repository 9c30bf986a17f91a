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
    /// Declares the redaction function arguments interface with no members; casting to it performs
    /// only a QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6372066F-4B7B-4D89-9AFF-DED4C2E6B136"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRedactionFunctionArguments
    {
    }
}
