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
    /// A reference of this type can be stored or passed to other COM calls, but no member can be
    /// invoked through it directly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FBA83846-D072-41C1-9A55-B43EDA1D3350"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILODInfo
    {
    }
}
