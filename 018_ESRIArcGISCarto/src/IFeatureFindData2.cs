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
    /// Declares a COM interface with no members of its own. A cast to it issues QueryInterface for
    /// this GUID and fails with InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28A65BF6-9814-4B2B-AB12-E08096E5A922"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureFindData2
    {
    }
}
