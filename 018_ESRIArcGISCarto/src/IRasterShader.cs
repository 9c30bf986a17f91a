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
    /// A COM interface with no members and the IUnknown layout; casting to it only checks that the
    /// COM object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("70872117-63D1-4A93-B202-710BF3FEEB7D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterShader
    {
    }
}
