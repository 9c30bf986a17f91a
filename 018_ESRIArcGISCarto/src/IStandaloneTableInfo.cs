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
    /// Memberless: its only effect is that casting a COM object to it asks the object for this GUID
    /// and throws when that request is refused.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E43659FB-62A5-4DA2-AD0D-043B9FBE9D80"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStandaloneTableInfo
    {
    }
}
