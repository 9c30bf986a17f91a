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
    /// Declares a memberless COM interface, so managed code can only cast a COM object to it or
    /// test for it by GUID, since it exposes nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("68A834AC-5143-409D-BA6B-70C7AD2ED142"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpectralConversionFunctionArguments
    {
    }
}
