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
    /// IUnknown-based COM interface with a fixed IID and no members; casting a COM object to it
    /// only checks, through QueryInterface, that the object exposes that IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD1B5729-F018-4CA3-B72D-179585BF0AD5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicOperator
    {
    }
}
