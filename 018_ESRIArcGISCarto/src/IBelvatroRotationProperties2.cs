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
    /// Has its own IID and no base interface; an object may support IBelvatroRotationProperties
    /// without this one, so cast to each separately and check each result.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("864EA69E-D2DA-4CE0-ACEC-BE47E18026EE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBelvatroRotationProperties2
    {
    }
}
