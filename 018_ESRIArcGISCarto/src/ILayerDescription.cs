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
    /// Declares nothing beyond its IID. Code that receives this type from another member can only
    /// pass it on or cast it to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CEFF4B15-465A-4D7D-922D-15A2CD2E3438"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerDescription
    {
    }
}
