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
    /// A separate interface, not derived from IBelvatroOverposterProperties; its empty body means
    /// code can test for it with is or as but cannot call anything.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C5ECDCDF-2F2C-47E2-A6C6-54F6B6CE8F26"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroOverposterProperties2
    {
    }
}
