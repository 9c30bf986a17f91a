// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Memberless COM interface imported by GUID and derived from IUnknown. Casting to it performs
    /// only a QueryInterface call on the object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7B2400E5-5029-4A99-8831-7B9E506DA389"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStereoCamera
    {
    }
}
