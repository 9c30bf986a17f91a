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
    /// It carries only its GUID and automation flag. An "as" test on a COM object returns null when
    /// this GUID is not supported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A963BB21-C344-4A33-AE5B-A1130D04A57E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueStringValues2
    {
    }
}
