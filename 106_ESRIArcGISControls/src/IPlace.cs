// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Memberless IUnknown interface that only fixes an IID. Casting a COM object to IPlace runs
    /// QueryInterface for that GUID and throws InvalidCastException if the object lacks it.
    /// </summary>
    [Guid("7EA48696-AE2A-4574-BDF1-F05A4309BF60")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlace
    {

    }
}
