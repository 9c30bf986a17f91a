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
    /// Declares a COM interface that adds nothing to IUnknown; references of this type carry
    /// identity and lifetime only, not behaviour.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB24F340-0A62-4415-A6E5-B58D99EE143E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICancelListener
    {
    }
}
