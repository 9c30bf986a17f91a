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
    /// Declares an automation-compatible COM interface without members. References of this type can
    /// be stored and forwarded, but any call needs a cast to another interface first.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6CCDD469-8B96-4B62-9E93-C0A2748873A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerStatus
    {
    }
}
