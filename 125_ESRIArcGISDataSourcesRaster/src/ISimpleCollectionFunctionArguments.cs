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
    /// Declares a COM interface with no members; managed code can only cast a COM object to it or
    /// test for it by GUID, since it exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8876D21E-F73F-46FE-8CBF-75C5CA42F6B7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleCollectionFunctionArguments
    {
    }
}
