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
    /// Declares an IUnknown-based COM interface with no members; casting a COM object to it only
    /// tests whether QueryInterface supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("88AAD784-19F4-4744-9E86-F51FB51AB60D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStretch3
    {
    }
}
