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
    /// Declares a COM interface without members; managed code can only cast a COM object to it or
    /// test for it by GUID, since nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("970B3369-BF2F-4A30-B000-B3C36EB1BD98"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISplitMergedItemsParameters
    {
    }
}
